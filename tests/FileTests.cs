/*
 * Checks file handling on the form: decoding the EDID read from the unit, exporting it to a .bin
 * file, saving the configuration and loading an edited copy, and refusing bad files. A saved file
 * holds the product name, the version, then 903 two-digit hex lines. The tests rely on fixed
 * offsets into those 903 bytes: 3 for the colour space, 12 to 19 for the name, 59 to 314 for the
 * 256 EDID bytes, 315 and 400 for button settings, and 407 onward for sixteen 31-byte strings (407
 * + 16 × 31 = 903). TempFile gives each file a unique GUID name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUI;
using Xunit;

namespace ExtenderConfig.Tests
{
    public class FileTests
    {
        private static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        private static string ProductName(Form1 form)
        {
            return Ui.Get<string>(form, "PRODUCT_NAME");
        }

        [Fact]
        public void EdidIsReadDecodedAndExported()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start("DEBUG");
                // BinInfo shows bytes in cells 1 to 16 of each row, so cell 1 is byte 0 and cell 2
                // is byte 1.
                Assert.Equal("00", form.BinInfo.Rows[0].Cells[1].Value);
                Assert.Equal("FF", form.BinInfo.Rows[0].Cells[2].Value);
                Assert.Equal("PASS", Ui.Get<Label>(form, "HeaderPF").Text);
                Assert.Equal("PASS", Ui.Get<Label>(form, "Checksum").Text);
                Assert.Equal("STD", Ui.Get<Label>(form, "MFGName").Text);
                Assert.Equal("1.3", Ui.Get<Label>(form, "EDIDVersion").Text);
                Assert.True(form.SystemTabs.TabPages.ContainsKey("EDID1Tab"));

                string path = TempFile(".bin");
                Ui.Answer(Ui.File(path));
                Ui.Call(form, "ExportEDIDButton_Click");
                byte[] edid = File.ReadAllBytes(path);
                File.Delete(path);
                Assert.Equal(256, edid.Length);
                // The export holds two 128-byte blocks. The first begins with the fixed EDID
                // header, and each block's bytes sum to a multiple of 256, as the EDID checksum
                // requires.
                Assert.Equal(new byte[] { 0, 255, 255, 255, 255, 255, 255, 0 }, edid.Take(8));
                Assert.Equal(0, edid.Take(128).Sum(b => b) % 256);
                Assert.Equal(0, edid.Skip(128).Sum(b => b) % 256);

                // A display's power modes replace the ones shown before
                CheckedListBox dpms = Ui.Get<CheckedListBox>(form, "DPMSList");
                // Row 1 cell 9 is byte 24, the EDID feature byte. Setting 0x80 then 0x40 must
                // leave only the second item checked, so the tick from the first decode has to be
                // gone after the second.
                form.BinInfo.Rows[1].Cells[9].Value = "80";
                form.DecodeEDID();
                form.BinInfo.Rows[1].Cells[9].Value = "40";
                form.DecodeEDID();
                Assert.Equal(new[] { false, true, false }, Enumerable.Range(0, 3).Select(dpms.GetItemChecked));

                // A wrong byte fails its block's checksum
                form.BinInfo.Rows[2].Cells[5].Value = "7F";
                form.DecodeEDID();
                Assert.Equal("FAIL", Ui.Get<Label>(form, "Checksum").Text);
                Assert.Equal(Color.Red, form.BinInfo.Rows[7].Cells[16].Style.BackColor);
            });
        }

        [Fact]
        public void ConfigurationIsSavedAndLoadedBackIntoTheUnit()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                form.comboBoxColorSpaceSelect.SelectedIndex = 1;
                // Slot 4 gets two bytes followed by "AB". The saved file shows them as 01 02 41 42
                // and then a 00 end byte, at offset 407 + 4 × 31.
                form.ConfigString[4] = "\u0001\u0002AB";
                Ui.Call(form, "ConfigUpdate_Click");

                string path = TempFile(".cfg");
                Ui.Answer(Ui.File(path));
                Ui.Call(form, "ToolBarSaveButton_Click");
                string[] lines = File.ReadAllLines(path);
                Assert.Equal(905, lines.Length);
                Assert.Equal(ProductName(form), lines[0]);
                Assert.Equal("V1.2", lines[1]);
                Assert.Equal("12", lines[2]);
                Assert.Equal("01", lines[2 + 3]);
                Assert.Equal(new[] { "55", "4E", "49", "54", "2D", "31", "20", "20" }, lines.Skip(2 + 12).Take(8));
                Assert.Equal("00", lines[2 + 59]);
                Assert.Equal("FF", lines[2 + 60]);
                Assert.Equal(new[] { "01", "02", "41", "42", "00" }, lines.Skip(2 + 407 + 4 * 31).Take(5));

                // The file is changed, then loaded: settings, a button, EDID and strings
                lines[2 + 3] = "02";
                lines[2 + 315] = "08";
                lines[2 + 397 + 3] = "05";
                // Offset 59 + 255 is the last EDID byte. It lands in row 15, cell 16 of the table,
                // since 15 × 16 + 15 = 255.
                lines[2 + 59 + 255] = "AA";
                // 43 replaces the 41 at offset 2 of slot 4, so that slot loads back with C in
                // place of A.
                lines[2 + 407 + 4 * 31 + 2] = "43";
                File.WriteAllLines(path, lines);
                // A typed name, shorter than the unit's, is kept
                form.DeviceName.Text = "HALL";
                Ui.Answer(Ui.File(path));
                Ui.Call(form, "ToolBarOpenButton_Click");
                File.Delete(path);
                // The checks wait until the status strip label shows, so the loaded values have
                // been read back first.
                Ui.Until(() => Ui.Get<ToolStripItem>(form, "LabelStatusStrip").Visible);
                Ui.Ticks();

                Assert.Equal("4:2:2", form.labelColorSpace.Text);
                Assert.True(form.BE3.Checked);
                Assert.Equal(5, form.BF3.SelectedIndex);
                Assert.Equal("AA", form.BinInfo.Rows[15].Cells[16].Value);
                Assert.Equal("\u0001\u0002CB", form.ConfigString[4]);
                // The typed "HALL" is kept over the name in the file and padded to eight
                // characters.
                Assert.Equal("HALL    ", form.DeviceName.Text);
                Assert.Equal("0x02", form.ResetSource.Text);
            });
        }

        [Fact]
        public void LoadingRefusesAnotherProductBadHexAndShortFiles()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                string path = TempFile(".cfg");
                // A well-formed file of 905 lines with every byte 01. Each bad file differs from
                // it in one way: another product name, "ZZ" as byte 8, or only 500 lines.
                string[] good = new[] { ProductName(form), "V1.2" }.Concat(Enumerable.Repeat("01", 903)).ToArray();

                string[][] files =
                {
                    new[] { "OTHER" }.Concat(good.Skip(1)).ToArray(),
                    good.Take(10).Concat(new[] { "ZZ" }).Concat(good.Skip(11)).ToArray(),
                    good.Take(500).ToArray()
                };
                foreach (string[] file in files)
                {
                    File.WriteAllLines(path, file);
                    Ui.Answer(Ui.File(path));
                    Ui.Call(form, "ToolBarOpenButton_Click");
                }
                File.Delete(path);

                // Only entries with text after the bar are compared, one per bad file and in the
                // same order. The colour space stays RGB, so none of the bad files changed the
                // unit.
                Assert.Equal(new[]
                {
                    "Invalid Product String - Expected " + ProductName(form),
                    "Invalid Data",
                    "Insufficient Data"
                }, Ui.Seen.Where(seen => seen.Contains("|")).Select(seen => seen.Split('|')[1]).Where(text => text != ""));
                Ui.Ticks();
                Assert.Equal("RGB", form.labelColorSpace.Text);
            });
        }
    }
}
