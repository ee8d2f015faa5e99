/*
 * Checks how the form handles its connection. It covers the status strip with one and two units,
 * the fall back to "Scanning for Hardware..." when Unit.UNITS_VARIABLE is "0" and reconnection at
 * "1", and switching units through DevSelector. It also covers the debug-only tabs and poll
 * interval, closing and exiting, and the report shown when a second process has the same name.
 * Each test runs its steps inside Ui.Run and opens the form through Ui.Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUI;
using SLAB_HID_DEVICE;
using Xunit;

namespace ExtenderConfig.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void StartFindsTheUnitAndUnpluggingReturnsToScanning()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();

                Assert.Equal("Connected - 1", Ui.Get<ToolStripItem>(form, "LabelUSBStatus").Text);
                Assert.Equal("NOTSET-YET", form.SerialNumber.Text);
                // The name is expected padded with spaces to eight characters: "UNIT-1" plus two
                // spaces.
                Assert.Equal("UNIT-1  ", form.DeviceName.Text);
                Assert.True(form.ControlsGroup.Enabled);
                Assert.True(form.ToolBarOpenButton.Enabled);

                // A unit count of zero between ticks is expected to drop the connection: the
                // status goes back to scanning, the controls are disabled and USBGetSuccess is
                // false.
                Environment.SetEnvironmentVariable(Unit.UNITS_VARIABLE, "0");
                Ui.Ticks();
                Assert.Equal("Scanning for Hardware...", Ui.Get<ToolStripItem>(form, "LabelUSBStatus").Text);
                Assert.False(form.ControlsGroup.Enabled);
                Assert.False(USBClass.USBGetSuccess);

                Environment.SetEnvironmentVariable(Unit.UNITS_VARIABLE, "1");
                Ui.Ticks();
                Assert.Equal("Connected - 1", Ui.Get<ToolStripItem>(form, "LabelUSBStatus").Text);
                Assert.True(form.ControlsGroup.Enabled);
            });
        }
    
        [Fact]
        public void TheDeviceSelectorSwitchesBetweenUnits()
        {
            Ui.Run(() =>
            {
                Ui.Units = 2;
                Form1 form = Ui.Start();
                ToolStripComboBox selector = Ui.Get<ToolStripComboBox>(form, "DevSelector");

                Assert.Equal("Connected - 2", Ui.Get<ToolStripItem>(form, "LabelUSBStatus").Text);
                Assert.Equal(new object[] { "HDMI Extender - UNIT-1  ", "HDMI Extender - UNIT-2  " }, selector.Items.Cast<object>());
                // With two units listed, the name box is expected to be disabled.
                Assert.False(form.DeviceName.Enabled);

                selector.SelectedIndex = 1;
                Ui.Until(() => form.DeviceName.Text == "UNIT-2  ");
                // The colour space is changed while unit 2 is selected. Switching back to unit 1
                // must show RGB again, which shows the change reached only unit 2.
                form.comboBoxColorSpaceSelect.SelectedIndex = 2;
                Ui.Ticks();
                Assert.Equal(2u, USBClass.SelectedUSBDevice);
                Assert.Equal("4:2:2", form.labelColorSpace.Text);

                selector.SelectedIndex = 0;
                Ui.Until(() => form.DeviceName.Text == "UNIT-1  ");
                Ui.Ticks();
                Assert.Equal("RGB", form.labelColorSpace.Text);
            });
        }

        [Fact]
        public void DebugTabLogsReportsAndSetsThePollInterval()
        {
            Ui.Run(() =>
            {
                // The "DEBUG" and "ENABLE" arguments are expected to add the debug and IR tabs,
                // check OutputEnabled and set the poll interval to 500 ms. With no arguments,
                // neither tab is present.
                Form1 form = Ui.Start("DEBUG", "ENABLE");
                Timer timer = form.timer1;
                Assert.True(form.OutputEnabled.Checked);
                Assert.Equal(500, timer.Interval);
                Assert.True(form.SystemTabs.TabPages.ContainsKey("DebugTab"));
                Assert.True(form.SystemTabs.TabPages.ContainsKey("IRTab"));

                form.SystemLog.Clear();
                Ui.Call(form, "GetInputReportButton_Click");
                // The logged text starts with report number 1 and its first bytes, 01 and 12.
                Assert.StartsWith("Input Report #1 - 01 12 ", form.SystemLog.Text);
                Ui.Call(form, "SystemLogClearButton_Click");
                Assert.Equal("", form.SystemLog.Text);

                form.OutputEnabled.Checked = false;
                // Turning output off is expected to drop the interval to 50 ms and stop the
                // input-report button from logging. The TimerInterval box still sets the interval
                // directly, to 200 here.
                Ui.Call(form, "OutputEnabled_Click");
                Assert.Equal(50, timer.Interval);
                Ui.Get<NumericUpDown>(form, "TimerInterval").Value = 200;
                Assert.Equal(200, timer.Interval);
                Ui.Call(form, "GetInputReportButton_Click");
                Assert.Equal("", form.SystemLog.Text);
                form.Dispose();

                form = Ui.Start();
                Assert.False(form.SystemTabs.TabPages.ContainsKey("DebugTab"));
                Assert.False(form.SystemTabs.TabPages.ContainsKey("IRTab"));
            });
        }

        [Fact]
        public void ClosingEndsTheConnectionAndExitClosesTheProgram()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Closing the form is expected to end the connection, so USBGetSuccess reads
                // false.
                form.Close();
                Assert.False(USBClass.USBGetSuccess);

                form = Ui.Start();
                Ui.Call(form, "ToolBarExitButton_Click");
                Ui.Pump(100);
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void ASecondProcessOfTheSameNameIsReported()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // A copy of /bin/sleep is given this test process's own module name and started
                // for 30 seconds. A second process with the same name is therefore running when
                // CheckInstance looks.
                string name = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.ModuleName);
                string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                File.Copy("/bin/sleep", Path.Combine(folder, name));
                using (Process other = Process.Start(Path.Combine(folder, name), "30"))
                {
                    Ui.Answer(Ui.Press("OK"));
                    form.CheckInstance();
                    // The sleeper is killed before its folder is deleted. The expected message has
                    // nothing before the bar.
                    other.Kill();
                }
                Directory.Delete(folder, true);
                Assert.Equal("|This application is already running.", Ui.Seen[0]);
            });
        }
    }
}
