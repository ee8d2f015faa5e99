/*
 * Checks that control settings, LAN addresses, the device name and serial number, and factory
 * defaults reach the unit. Each is judged by what the form shows after Ui.Reconnect or a later
 * tick. One test covers the guards: a change made while USBClass.FormUpdating is true, or while
 * USBClass.USBGetSuccess is false, is expected not to survive the reconnect. Factory defaults are
 * expected to apply only after a Yes answer and to clear the stored strings as well as the
 * settings.
 */
using System.Windows.Forms;
using GUI;
using Xunit;

namespace ExtenderConfig.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ControlSettingsAreTakenByTheUnitAndShownBack()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start("WRITE");

                // The master/slave control is toggled by clicks. After the reconnect it reads
                // checked with image 1, and a second click turns it off again.
                Ui.Call(form, "radioButtonMasterSlaveMode_Click");
                form.checkBoxI2CPolling.Checked = true;
                form.Encryption.Checked = true;
                form.comboBoxColorSpaceSelect.SelectedIndex = 2;
                form.checkBoxIO3Output.Checked = true;
                // Clicking IO2's picture is expected to change its Tag to "2,0", while IO1 keeps
                // "1,1".
                Ui.Call(form, "pictureBoxIO_Click", form.pictureBoxIO2);
                form.AutoDetectList.SelectedIndex = 1;
                Ui.Call(form, "AutoDetectPB_Click");
                form.AutoOffTimeDelay.Value = 30;
                // Baud index 7 is expected to read "115200" and UI baud index 0 "1200". Parity
                // index 2 reads "Odd" and UI parity index 1 reads "Even".
                form.RS232BaudRate.SelectedIndex = 7;
                form.RS232Parity.SelectedIndex = 2;
                Ui.Call(form, "RS232Parity_SelectedIndexCommitted");
                form.numericUpRS232Delay.Value = 3;
                form.RS232UIBaudRate.SelectedIndex = 0;
                form.RS232UIParity.SelectedIndex = 1;
                form.checkBoxUSBHPDRESET.Checked = true;
                form.checkBoxUSBVIDRESET.Checked = true;

                // A reconnection shows only what the unit holds
                Ui.Reconnect(form);
                Assert.True(form.radioButtonMasterSlaveMode.Checked);
                Assert.Equal(1, form.radioButtonMasterSlaveMode.ImageIndex);
                Assert.True(form.checkBoxI2CPolling.Checked);
                Assert.True(form.Encryption.Checked);
                Assert.Equal("4:2:2", form.labelColorSpace.Text);
                Assert.True(form.checkBoxIO3Output.Checked);
                Assert.False(form.checkBoxIO3Input.Checked);
                Assert.Equal("2,0", form.pictureBoxIO2.Tag);
                Assert.Equal("1,1", form.pictureBoxIO1.Tag);
                Assert.Equal(1, form.AutoDetectList.SelectedIndex);
                // Choosing auto with list index 1 is expected to enable the off-delay box and
                // label the button "Auto - Enabled", keeping the delay of 30.
                Assert.True(form.AutoOffTimeDelay.Enabled);
                Assert.Equal("Auto - Enabled", form.LabelAutoDetectPB.Text);
                Assert.Equal(30, form.AutoOffTimeDelay.Value);
                Assert.Equal("115200", form.RS232BaudRate.Text);
                Assert.Equal("Odd", form.RS232Parity.Text);
                Assert.Equal(3, form.numericUpRS232Delay.Value);
                Assert.Equal("1200", form.RS232UIBaudRate.Text);
                Assert.Equal("Even", form.RS232UIParity.Text);
                Assert.True(form.checkBoxUSBHPDRESET.Checked);
                Assert.True(form.checkBoxUSBVIDRESET.Checked);

                // Toggles go back
                form.checkBoxI2CPolling.Checked = false;
                Ui.Call(form, "radioButtonMasterSlaveMode_Click");
                Ui.Reconnect(form);
                Assert.False(form.checkBoxI2CPolling.Checked);
                Assert.False(form.radioButtonMasterSlaveMode.Checked);
            });
        }

        [Fact]
        public void NothingIsSentWhileTheFormIsUpdatingOrNotConnected()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();

                // The colour space is changed while FormUpdating is true, and polling while
                // USBGetSuccess is false. After the reconnect, neither change is expected to show.
                USBClass.FormUpdating = true;
                form.comboBoxColorSpaceSelect.SelectedIndex = 1;
                USBClass.FormUpdating = false;
                USBClass.USBGetSuccess = false;
                form.checkBoxI2CPolling.Checked = true;
                Ui.Reconnect(form);
                Assert.Equal("RGB", form.labelColorSpace.Text);
                Assert.False(form.checkBoxI2CPolling.Checked);
            });
        }

        [Fact]
        public void LanAddressesAreSentWithUpdateAndDhcpTogglesTheirFields()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // DHCP starts on, so the address fields are disabled. Turning it off enables them
                // and labels the button "DHCP Off".
                Assert.True(form.DHCPPB.Checked);
                Assert.False(form.IP1.Enabled);

                Ui.Call(form, "DHCPPB_Click");
                Ui.Ticks();
                Assert.Equal("DHCP Off", form.LabelDHCPPB.Text);
                Assert.True(form.IP1.Enabled);

                form.IP1.Value = 127;
                form.IP4.Value = 2;
                form.SN1.Value = 255;
                form.GW1.Value = 127;
                form.GW4.Value = 1;
                Assert.True(form.LanUpdatePB.Enabled);
                // Values being edited are not overwritten by the ticks
                Ui.Ticks();
                Assert.Equal(127, form.IP1.Value);

                Ui.Call(form, "LanUpdatePB_Click");
                Assert.False(form.LanUpdatePB.Enabled);
                Ui.Reconnect(form);
                Assert.Equal(new decimal[] { 127, 0, 0, 2 }, new[] { form.IP1.Value, form.IP2.Value, form.IP3.Value, form.IP4.Value });
                Assert.Equal(255, form.SN1.Value);
                Assert.Equal(1, form.GW4.Value);

                // Turning DHCP back on disables the fields at once. The checked state and the
                // "DHCP On" label are checked after a tick.
                Ui.Call(form, "DHCPPB_Click");
                Assert.False(form.IP1.Enabled);
                Ui.Ticks();
                Assert.True(form.DHCPPB.Checked);
                Assert.Equal("DHCP On", form.LabelDHCPPB.Text);
            });
        }

        [Fact]
        public void DeviceNameAndSerialNumberAreWrittenToTheUnit()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start("PRO");

                form.DeviceName.Text = "LOBBY";
                form.SerialNumber.Text = "1234";
                Ui.Reconnect(form);
                // The name comes back padded to eight characters. GetSerialNumber(1) gives the
                // serial right-aligned in ten characters.
                Assert.Equal("LOBBY   ", form.DeviceName.Text);
                Assert.Equal("      1234", form.GetSerialNumber(1).ToString());
            });
        }

        [Fact]
        public void ProGivesAFreshUnitASerialNumber()
        {
            Ui.Run(() =>
            {
                // The OK answer is for the message that reports the new serial. That serial is ten
                // digits and matches what the unit returns.
                Ui.Answer(Ui.Press("OK"));
                Form1 form = Ui.Start("PRO");

                Assert.Contains(Ui.Seen, seen => seen.EndsWith("|Serial # Updated.\nCycle POWER ON DEVICE"));
                Assert.Matches("^[0-9]{10}$", form.SerialNumber.Text);
                Assert.Equal(form.SerialNumber.Text, form.GetSerialNumber(1).ToString());
            });
        }

        [Fact]
        public void FactoryDefaultsRestoreTheUnitOnlyWhenConfirmed()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Index 1 shows as "4:4:4". Answering No leaves it in place, as the check after
                // the first prompt shows.
                form.comboBoxColorSpaceSelect.SelectedIndex = 1;
                form.ConfigString[0] = "\u0001\u0001A";
                Ui.Call(form, "ConfigUpdate_Click");
                form.BG0.SelectedIndex = 3;
                form.BF0.SelectedIndex = 2;

                Ui.Answer(Ui.Press("No"));
                Ui.Call(form, "FactoryDefaultButton_Click");
                Ui.Ticks();
                Assert.Equal("4:4:4", form.labelColorSpace.Text);

                Ui.Answer(Ui.Press("Yes"));
                Ui.Call(form, "FactoryDefaultButton_Click");
                Ui.Until(() => Ui.Get<ToolStripItem>(form, "LabelStatusStrip").Visible);
                Ui.Ticks();
                // Seen[1] is the second message, the confirmation answered Yes. Seen[0] came from
                // the No round.
                Assert.Equal("Factory Defaults?|Set Unit to Factory Defaults?", Ui.Seen[1]);
                Assert.Equal("RGB", form.labelColorSpace.Text);
                // After the reset, slot 0 is empty and the button info line reads None for both
                // function and group.
                Assert.Equal("", form.ConfigString[0]);
                // The button info line shows the buttons just read
                Assert.Equal("Function: None\nGroup   : None", Ui.Get<Label>(form, "labelButtonInfo").Text);
                Assert.True(form.ToolBarOpenButton.Enabled);
                Assert.Equal("0x02", form.ResetSource.Text);
            });
        }
    }
}
