/*
 * Drives the main form's button page and command page through their event handlers, then checks
 * what the form shows, both at once and after Ui.Reconnect. The first test sets up one front-panel
 * button (enable, type, group, function and name), stores it with the update button and presses
 * two toggle buttons. The second builds command steps in function slots: serial, delay, plain
 * command and IR steps. It also covers the length limit and clearing a slot, then compares the
 * decoded step list after a reload.
 */
using System.Reflection;
using System.Windows.Forms;
using GUI;
using Xunit;

namespace ExtenderConfig.Tests
{
    public class ButtonTests
    {
        [Fact]
        public void FrontPanelButtonsAreSetAndPressed()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();

                form.BE3.Checked = true;
                // BE3 is checked before BE_Click runs, so the handler sees button 3 as enabled
                // before its type, group, function and name are chosen.
                Ui.Call(form, "BE_Click", form.BE3);
                form.BT2.SelectedIndex = 1;
                form.BG3.SelectedIndex = 4;
                form.BF3.SelectedIndex = 5;
                form.textBoxButtonString3.Text = "PROJECTR";
                Assert.True(form.buttonBNUpdate.Enabled);
                Ui.Call(form, "buttonBNUpdate_Click");
                Assert.False(form.buttonBNUpdate.Enabled);
                // A shorter name replaces the longer one whole
                form.textBoxButtonString3.Text = "TV";
                Ui.Call(form, "buttonBNUpdate_Click");

                // Only an enabled toggle button changes state when pressed
                Ui.Call(form, "BP_Click", form.BP3);
                // BP3 belongs to the button enabled through BE3 and is expected to switch to image
                // 1. BP2 was never enabled and keeps image 0.
                Ui.Call(form, "BP_Click", form.BP2);
                Ui.Ticks();
                Assert.Equal(1, form.BP3.ImageIndex);
                Assert.Equal(0, form.BP2.ImageIndex);

                form.FunctionList.SelectedIndex = 6;
                Assert.Equal("Function: AUTO\nGroup   : 4", Ui.Get<Label>(form, "labelButtonInfo").Text);

                // After Ui.Reconnect each button setting is expected to read back as set: BE3 on,
                // BE2 off, and the name "TV" with nothing left over from "PROJECTR".
                Ui.Reconnect(form);
                Assert.True(form.BE3.Checked);
                Assert.False(form.BE2.Checked);
                Assert.Equal(1, form.BT2.SelectedIndex);
                Assert.Equal(4, form.BG3.SelectedIndex);
                Assert.Equal(5, form.BF3.SelectedIndex);
                Assert.Equal("TV", form.textBoxButtonString3.Text);
            });
        }

        [Fact]
        public void CommandStringsAreBuiltWrittenAndShownBackDecoded()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                form.SystemTabs.SelectedTab = Ui.Get<TabPage>(form, "CommandsTab");
                form.FunctionList.SelectedIndex = 1;

                form.ProtocolList.SelectedIndex = 1;
                form.SerialCommand.Text = "PWR&h0D";
                Ui.Call(form, "SerialInsertPB_Click");
                form.ProtocolList.SelectedIndex = 2;
                form.SerialDelayTimeSS.Value = 5;
                Ui.Call(form, "SerialDelayInsertPB_Click");
                form.SerialCommand.Text = "ON";
                Ui.Call(form, "CommandInsertPB_Click");
                form.comboBoxIRProtocol.SelectedIndex = 0;
                // Shift with a digit key types a symbol, which the hex fields refuse
                KeyEventArgs shiftedDigit = new KeyEventArgs(Keys.Shift | Keys.D1);
                // Control.OnKeyDown is protected, so reflection calls it on the LSB box to raise
                // its KeyDown handlers with Shift+1.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.textBoxIRLSB, new object[] { shiftedDigit });
                Assert.True(shiftedDigit.SuppressKeyPress);
                form.textBoxIRLSB.Text = "10";
                form.textBoxIRLSBCmd.Text = "2A";
                Ui.Call(form, "IRInsertPB_Click");
                // A command byte of 0x00 is data, not padding
                form.textBoxIRLSB.Text = "20";
                form.textBoxIRLSBCmd.Text = "00";
                Ui.Call(form, "IRInsertPB_Click");
                Ui.Call(form, "IRInsertPB_Click");
                Assert.True(form.ConfigUpdatePB.Visible);

                // A step that does not fit is refused
                form.FunctionList.SelectedIndex = 2;
                form.ProtocolList.SelectedIndex = 0;
                form.SerialCommand.Text = new string('x', 28);
                // The first 28-character serial step fits and leaves slot 2 at 30 characters. The
                // second would overflow the slot, so it is refused with the message and the slot
                // keeps that length.
                Ui.Call(form, "SerialInsertPB_Click");
                Ui.Answer(Ui.Press("OK"));
                Ui.Call(form, "SerialInsertPB_Click");
                Assert.Equal("Length Exceeded|Maximum Length Exceeded.", Ui.Seen[0]);
                Assert.Equal(30, form.ConfigString[2].Length);

                form.FunctionList.SelectedIndex = 3;
                form.SerialCommand.Text = "OFF";
                Ui.Call(form, "SerialInsertPB_Click");
                // Clearing empties only the selected slot, 3, and slot 2 is left as it was.
                Ui.Call(form, "btnConfigClear_Click");
                Assert.Equal("", form.ConfigString[3]);

                Ui.Call(form, "ConfigUpdate_Click");
                Ui.Reconnect(form);
                form.FunctionList.SelectedIndex = 1;
                // Each step decodes to one readable part: protocol 1 shows as "Serial (UI)", 5
                // seconds as "00:05", and IR protocol 0 as NEC with both bytes in hex. The 0x20,
                // 0x00 step inserted twice appears twice.
                Assert.Equal(" Serial (UI) - PWR&h0D Delay - 00:05 Command - ON IR - NEC-0x10, 0x2A IR - NEC-0x20, 0x00 IR - NEC-0x20, 0x00", form.ConfigRTB.Text);
                Assert.Equal(30, form.ConfigString[2].Length);
                Assert.Equal("", form.ConfigString[3]);
            });
        }
    }
}
