using System;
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
                Assert.Equal("UNIT-1  ", form.DeviceName.Text);
                Assert.True(form.ControlsGroup.Enabled);
                Assert.True(form.ToolBarOpenButton.Enabled);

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
    }
}
