using System;
using System.Windows.Forms;

namespace GUI
{
    /// <summary>
    /// Upload dialog for a unit in bootloader mode: on the user's word it writes every page
    /// flagged in USBClass.PageFlags from USBClass.Memory to the unit.
    /// </summary>
    public partial class frmUpgrade : Form
    {
        // Bootloader command writing 32 bytes of a page (see USBClass.cs)
        private const byte WRITE_PAGE = 0x70;
        private const int PAGE_SIZE = 512;
        private const int PART_SIZE = 32;

        private static Form1 MainForm;

        /// <summary>
        /// Keeps the main form, whose log shows the pages written.
        /// </summary>
        public static void FormInit(Form1 form)
        {
            MainForm = form;
        }

        public frmUpgrade(string software, string bootloader, string serial, string upgradeType)
        {
            InitializeComponent();
            Text = upgradeType + " Update";
            LabelSoftware.Text = software;
            LabelBootloader.Text = bootloader;
            LabelSerial.Text = serial;
            LabelCurrent.Text = "Current " + upgradeType + " - V" + USBClass.Current_FW_HB.ToString("X") + "." + USBClass.Current_FW_LB.ToString("X");
            LabelNew.Text = "New " + upgradeType + " - V" + USBClass.New_FW_HB.ToString("X") + "." + USBClass.New_FW_LB.ToString("X");
        }

        private void UpgradeButton_Click(object sender, EventArgs e)
        {
            int pages = 0;
            foreach (byte flag in USBClass.PageFlags)
            {
                if (flag != 0)
                    pages++;
            }

            // The dialog can't be closed while the pages are written
            UpgradeButton.Enabled = false;
            CloseButton.Enabled = false;
            UpgradeProgress.Maximum = pages;
            UpgradeProgress.Value = 0;
            LabelResult.Text = "Writing...";

            for (int page = 0; page < USBClass.PageFlags.Length; page++)
            {
                if (USBClass.PageFlags[page] == 0)
                    continue;
                if (!WritePage(page))
                {
                    LabelResult.Text = "Write failed at page " + page + ". Update stopped.";
                    CloseButton.Enabled = true;
                    return;
                }
                UpgradeProgress.Value++;
                Application.DoEvents();
            }
            LabelResult.Text = "Update complete.";
            CloseButton.Enabled = true;
        }

        /// <summary>
        /// Sends a page in parts of 32 bytes, each taken by the unit before the next.
        /// </summary>
        private bool WritePage(int page)
        {
            for (int part = 0; part < PAGE_SIZE / PART_SIZE; part++)
            {
                USBClass.OutputReport03[1] = WRITE_PAGE;
                USBClass.OutputReport03[2] = (byte)page;
                USBClass.OutputReport03[3] = (byte)(page >> 8);
                USBClass.OutputReport03[4] = (byte)part;
                Array.Copy(USBClass.Memory, page * PAGE_SIZE + part * PART_SIZE, USBClass.OutputReport03, 5, PART_SIZE);
                if (USBClass.USBSendReport(USBClass.SelectedUSBDevice) != 0 ||
                    !USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, WRITE_PAGE, WRITE_PAGE))
                    return false;
            }
            MainForm.Debug("Page " + page + " written\n");
            return true;
        }
    }
}
