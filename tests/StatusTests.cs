/*
 * Checks what each timer tick shows from the unit returned by Unit.Get(1): the video, HDCP and
 * sink LEDs, the VIC and total sizes, and the auto-off countdown. The test changes fields of that
 * unit between ticks, and the form is expected to follow them.
 */
using System.Windows.Forms;
using GUI;
using SLAB_HID_DEVICE;
using Xunit;

namespace ExtenderConfig.Tests
{
    public class StatusTests
    {
        [Fact]
        public void EachTickShowsTheUnitsVideoStatusAndAutoOffCountdown()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Unit unit = Unit.Get(1);

                // With HDCP video and a sink present, the expected images are 1, 2, 4 and 1, with
                // VIC 16 and totals of 2200 by 1125.
                Assert.Equal(1, form.HDCPVideoLED.ImageIndex);
                Assert.Equal(2, form.NoVideoLED.ImageIndex);
                Assert.Equal(4, form.NOHDCPVideoLED.ImageIndex);
                Assert.Equal(1, form.SinkHPDLED.ImageIndex);
                Assert.Equal("VIC: 16", form.LabelVIC.Text);
                Assert.Equal("H: 2200", form.LabelHTotal.Text);
                Assert.Equal("V: 1125", form.LabelVTotal.Text);
                Assert.Equal("RGB", form.labelColorSpace.Text);
                Assert.Equal("1,1", form.pictureBoxIO1.Tag);

                unit.HdcpInput = false;
                unit.SinkConnected = false;
                Ui.Ticks();
                Assert.Equal(0, form.HDCPVideoLED.ImageIndex);
                Assert.Equal(5, form.NOHDCPVideoLED.ImageIndex);
                Assert.Equal(0, form.SinkHPDLED.ImageIndex);
                Assert.Equal("Disconnected", form.LabelSinkHPD.Text);

                // Auto with the video method counts down once the source's video is lost
                form.AutoDetectList.SelectedIndex = 1;
                Ui.Call(form, "AutoDetectPB_Click");
                unit.VideoInput = false;
                Ui.Ticks();
                Assert.Equal(3, form.NoVideoLED.ImageIndex);
                Assert.Equal("VIC: 0", form.LabelVIC.Text);
                Assert.Equal("Auto - Enabled", form.LabelAutoDetectPB.Text);
                Assert.True(form.labelAutoOffTimer.Visible);
                Assert.True(form.timerElapsed.Enabled);
                // The countdown text is expected to start at 0.0 right after the video is lost.
                Assert.StartsWith("In Progress\n0.0", form.labelAutoOffTimer.Text);

                // The count goes on from its start while another tab is shown
                System.DateTime start = form.StartTime;
                form.SystemTabs.SelectedTab = Ui.Get<TabPage>(form, "ButtonTab");
                Ui.Ticks();
                form.SystemTabs.SelectedTab = Ui.Get<TabPage>(form, "ControlTab");
                Ui.Ticks();
                // StartTime must not be reset when ButtonTab and ControlTab are shown in turn.
                Assert.Equal(start, form.StartTime);

                // When the video returns, the countdown is expected to hide and timerElapsed to
                // stop.
                unit.VideoInput = true;
                Ui.Ticks();
                Assert.False(form.labelAutoOffTimer.Visible);
                Assert.False(form.timerElapsed.Enabled);
            });
        }
    }
}
