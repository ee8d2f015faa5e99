/*
 * Checks the about box and firmware updates. Record and HexFile build Intel HEX text so the update
 * can be fed both good and bad images. The update tests answer the prompts, work the update
 * dialog, then read the dialog's labels and the form's state. The last test calls
 * USBClass.ReadHexImage directly on small record sets, clearing USBClass.PageFlags before each
 * read so flags from one read do not show up in the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUI;
using SLAB_HID_DEVICE;
using Xunit;

namespace ExtenderConfig.Tests
{
    public class FirmwareTests
    {
        private static string Record(int type, int address, params byte[] data)
        {
            // An Intel HEX record holds the length, the 16-bit address (high byte, then low), the
            // type and the data. Only the low 16 bits of address are kept.
            byte[] bytes = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            // The checksum is the two's complement of the byte sum. For Record(1, 0), the bytes 00
            // 00 00 01 sum to 1, giving ":00000001FF".
            return ":" + BitConverter.ToString(bytes).Replace("-", "") + ((byte)(0x100 - bytes.Sum(b => b))).ToString("X2");
        }

        /// <summary>
        /// An image of pages 0 to pages-1 whose trailer holds the device code, version and
        /// signature.
        /// </summary>
        private static string HexFile(byte code, byte version, int pages = 123)
        {
            // A type 4 record with data 00 00 sets the upper address to zero before any data
            // record.
            List<string> lines = new List<string> { Record(4, 0, 0, 0) };
            // Each data record carries 16 bytes, each the low byte of its own address. With the
            // default 123 pages of 512 bytes, that makes 3936 records.
            for (int address = 0; address < pages * 512; address += 16)
            {
                byte[] data = Enumerable.Range(address, 16).Select(i => (byte)i).ToArray();
                // Only the last record holds the trailer, in its final four bytes: the code, the
                // version, then 0x8B and 0x8C.
                if (address == pages * 512 - 16)
                {
                    data[12] = code;
                    data[13] = version;
                    data[14] = 0x8B;
                    data[15] = 0x8C;
                }
                lines.Add(Record(0, address, data));
            }
            lines.Add(Record(1, 0));
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllLines(path, lines);
            return path;
        }

        private static string[] About(Form1 form)
        {
            string[] lines = null;
            // lines stays null unless this answer runs while the help button handler shows the
            // about box.
            Ui.Answer(about =>
            {
                lines = new[] { "LabelSoftware", "LabelFirmware", "LabelSerial" }.Select(name => Ui.Get<Label>(about, name).Text).ToArray();
                Ui.Click(about, "OK");
            });
            Ui.Call(form, "ToolBarHelpButton_Click");
            return lines;
        }

        [Fact]
        public void AboutShowsSoftwareFirmwareAndSerial()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Assert.Equal(new[] { "Software - V1.2", "Firmware - V1.2", "Serial # - NOTSET-YET" }, About(form));

                form.SerialNumber.Text = "1700000000";
                // A numeric serial is expected to show as a local date and time in the current
                // culture's format, followed by the raw number in brackets.
                Assert.Equal("Serial # - " + new DateTime(2023, 11, 14, 22, 13, 20) + " - (1700000000)", About(form)[2]);
            });
        }

        [Fact]
        public void FirmwareUpdateUploadsTheImageAndTheUnitRunsIt()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                form.SerialNumber.Text = "12345";
                string path = HexFile(0x84, 0x13);
                string[] upgrade = null;
                Ui.Answer(Ui.Press("Yes"), Ui.File(path), dialog =>
                {
                    Ui.Click(dialog, "Upgrade");
                    upgrade = new[] { "LabelBootloader", "LabelCurrent", "LabelNew", "LabelResult" }.Select(name => Ui.Get<Label>(dialog, name).Text).ToArray();
                    Ui.Click(dialog, "Close");
                });
                Ui.Call(form, "firmwareUpdateToolStripMenuItem_Click");
                File.Delete(path);

                // Version byte 0x13 is expected to read "V1.3", one digit per nibble. The
                // bootloader reports V1.0.
                Assert.Equal(new[] { "Bootloader - V1.0", "Current Firmware - V1.2", "New Firmware - V1.3", "Update complete." }, upgrade);
                Ui.Until(() => Ui.Get<ToolStripItem>(form, "LabelStatusStrip").Visible);
                Assert.Equal(1, USBClass.USBDeviceMode);
                Assert.Equal("Firmware - V1.3", About(form)[1]);
                // The unit now runs V1.3 while this software expects V1.2, so the mismatch is
                // shown.
                Assert.Equal("Firmware V1.3 - this software is for V1.2", form.LabelUSBError.Text);
            });
        }

        [Fact]
        public void FirmwareUpdateRefusesBadFilesAndStopsOnAFailedWrite()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                string badChecksum = HexFile(0x84, 0x13);
                // The record at index 5 is the fifth data record, at address 0x40. Its bytes sum
                // to 1224, and 1224 mod 256 is 200, so its real checksum is 256 − 200 = 0x38. "00"
                // therefore makes it wrong.
                File.WriteAllLines(badChecksum, File.ReadAllLines(badChecksum).Select((line, i) => i == 5 ? line.Substring(0, line.Length - 2) + "00" : line));
                // Each file is bad in one way: a wrong checksum, only 100 pages, or device code
                // 0x85 instead of 0x84. The expected messages follow that order.
                foreach (string path in new[] { badChecksum, HexFile(0x84, 0x13, 100), HexFile(0x85, 0x13) })
                {
                    Ui.Answer(Ui.Press("Yes"), Ui.File(path), Ui.Press("OK"));
                    Ui.Call(form, "firmwareUpdateToolStripMenuItem_Click");
                    File.Delete(path);
                }
                Assert.Equal(new[] { "File Error|Invalid File!", "Hex File Error|Invalid file not supported!", "Hex File Error|The selected file is not recognized!" },
                    Ui.Seen.Where(seen => seen.Contains("File Error")));

                string result = null;
                string image = HexFile(0x84, 0x13);
                Ui.Answer(Ui.Press("Yes"), Ui.File(image), dialog =>
                {
                    // The unit count drops to 0 only while Upgrade runs, so the first page write
                    // fails. It is set back to 1 before Close so the form can find the unit again.
                    Environment.SetEnvironmentVariable(Unit.UNITS_VARIABLE, "0");
                    Ui.Click(dialog, "Upgrade");
                    result = Ui.Get<Label>(dialog, "LabelResult").Text;
                    Environment.SetEnvironmentVariable(Unit.UNITS_VARIABLE, "1");
                    Ui.Click(dialog, "Close");
                });
                Ui.Call(form, "firmwareUpdateToolStripMenuItem_Click");
                File.Delete(image);
                Assert.Equal("Write failed at page 0. Update stopped.", result);
            });
        }

        [Fact]
        public void LanUpdatePutsTheUnitInBootloaderModeAndBack()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                uint bootloaders = 0;
                Ui.Answer(Ui.Press("OK"), dialog =>
                {
                    // While the LAN update dialog is open, one device is expected under product id
                    // 0x4558. Afterwards one device is expected under 0x8DB5, and the controls are
                    // enabled again.
                    bootloaders = Hid.GetNumHidDevices(0x10C4, 0x4558);
                    Ui.Click(dialog, "OK");
                }, Ui.Press("OK"));
                Ui.Call(form, "lanUpdateToolStripMenuItem_Click");

                Assert.Equal(1u, bootloaders);
                Assert.Equal(1u, Hid.GetNumHidDevices(0x10C4, 0x8DB5));
                Ui.Until(() => Ui.Get<ToolStripItem>(form, "LabelStatusStrip").Visible);
                Assert.True(form.ControlsGroup.Enabled);
            });
        }

        [Fact]
        public void HexImagesAreReadWithExtendedAddressesAndRefusedWhenMalformed()
        {
            string path = Path.GetTempFileName();
            Func<string[], bool> read = lines =>
            {
                File.WriteAllLines(path, lines);
                Array.Clear(USBClass.PageFlags, 0, USBClass.PageFlags.Length);
                return USBClass.ReadHexImage(path);
            };

            // A type 4 record with 00 01 sets a base of 0x10000, so data at 0x10 lands at 0x10010,
            // in page 0x10010 / 512 = 128. A type 2 record with segment 0x1000 gives 0x1000 × 16 =
            // 0x10000 again, so data at 2 lands at 0x10002.
            Assert.True(read(new[] { Record(4, 0, 0, 1), Record(0, 0x10, 0xAB), Record(2, 0, 0x10, 0x00), Record(0, 2, 0xCD), Record(1, 0) }));
            Assert.Equal(0xAB, USBClass.Memory[0x10010]);
            Assert.Equal(1, USBClass.PageFlags[0x10010 / 512]);
            Assert.Equal(0xCD, USBClass.Memory[0x10002]);

            // Each bad set differs from a good one in one way: a wrong checksum (the real one is
            // 0xF7), a length of 4 for three bytes, a non-hex G, a base of 0x30000, or no end
            // record.
            string data = Record(0, 0, 1, 2, 3);
            Assert.False(read(new[] { data.Substring(0, data.Length - 2) + "00", Record(1, 0) }));
            Assert.False(read(new[] { data.Replace(":03", ":04"), Record(1, 0) }));
            Assert.False(read(new[] { data.Replace("01", "G1"), Record(1, 0) }));
            Assert.False(read(new[] { Record(4, 0, 0, 3), data, Record(1, 0) }));
            Assert.False(read(new[] { data }));
            File.Delete(path);
        }
    }
}
