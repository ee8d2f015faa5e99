//*****************************************************************************
// USBClass.cs (.Net)
//*****************************************************************************
// The program's USB layer: finds the unit, sends it commands in output report 3 and shows
// its state from input report 1 on Form1. It goes through the SLAB_HID_DEVICE library.
//
// The unit: vendor 0x10C4, product 0x8DB5 in application mode, 0x4558 in bootloader mode.
//
// Input report 1, application mode (63 bytes; bytes 1-59 are the configuration block
// that a .cfg file saves and command 36 writes back):
//   0      report ID 1
//   1      firmware version, major.minor in the high and low nibble
//   2      status polling on/off                3      HDCP encryption on/off
//   4      colour space select 0 RGB, 1 4:4:4, 2 4:2:2
//   5-8    IO line 1-4 configuration 0 input, 1 power, 2 output
//   9      master mode on/off                   10     auto-detect method 0 disabled, 1 video
//   11     Auto on/off                          12     RS-232 baud code 1-8 (1200-115200)
//   13-20  device name, 8 characters padded with spaces
//   21     RS-232 parity 0 none, 1 even, 2 odd  22     RS-232 character delay (ms)
//   23-32  serial number, 10 characters
//   33     UI port baud code 1-8                34     UI port parity
//   35     USB reset on HPD on/off              36     USB reset on video on/off
//   37     DHCP on/off                          38     IO line states, bit 0 = line 1
//   39     button states, bit 0 = BP0           40     auto-off delay (minutes)
//   41-44  IP address   45-48 subnet mask   49-52 gateway
//   53     status bits: 0 video, 1 HDCP, 2 sink HPD, 3 auto-off countdown running
//   54     VIC          55-56 H total        57-58 V total (low byte first)
//   59     colour space of the output           60     reset source
//   61     last command taken, reported once (0 when none)
//
// Input report 1, bootloader mode: 4 bootloader version, 6 firmware version, 61 as above.
//
// Output report 3: byte 1 the command, then its data.
//   0x01   factory defaults (bootloader mode: identify)
//   3      EDID bytes: 2 offset, 3 length, data from 4     5 store the EDID so written
//   5, 13  (bootloader mode) back to application mode      25 Auto on/off
//   28     LAN: 2-5 IP, 6-9 subnet, 10-13 gateway          29 DHCP on/off
//   30     remote press of button 2                        31 button 2 enable 3
//   34     master mode 2 (0/1)
//   35     command string 2 (0-15), 3 size 31, the string from 4, zero padded
//   36     configuration block: 2 length (59), the block from 3
//   38     auto-off delay 2                                45 button 2 name from 3 (9 bytes)
//   48     button 2 type 3 (0 TOG, 1 MOM)                  49 button 2 group 3
//   50     button 2 function 3                             51 UI port baud list index 2
//   52     RS-232 parity 2                                 0x40 device name 2-9
//   0x70   (bootloader mode) page 2-3 (low byte first), 32-byte part 4 (0-15), data 5-36
//   127    bootloader mode        0x80 serial number 2-11        129 restart
//   Commands: MOD, I2C_TYPEMATIC, USB_HPDCHECK, USB_VIDEOCHECK toggle; IOCONFIG line 2
//   (1-4) to 3; IOSTATUS line 2 to IOConfig 3; the others set 2.
//
// Requests for what report 1 can't hold, answered in input report 2 (1 request, 2 index,
// data from 3):
//   0x60   EDID, 2 offset (0-224): 32 bytes
//   0x61   command string 2 (0-15): 31 bytes
//   0x62   button 2 (0-7): enable, type, group, function, name (9 bytes, zero padded)
//*****************************************************************************
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SLAB_HID_DEVICE;

namespace GUI
{
    /// <summary>
    /// Commands sent in output report 3 byte 1; the other commands are written as numbers.
    /// </summary>
    public enum Commands
    {
        MOD = 16,
        I2C_TYPEMATIC = 17,
        IOCONFIG = 18,
        IOSTATUS = 19,
        SER1_PARITY = 20,
        SER1_CDELAY = 21,
        SER1_BAUD = 22,
        SER2_PARITY = 23,
        SER2_BAUD = 24,
        USB_HPDCHECK = 26,
        USB_VIDEOCHECK = 27,
        AUTO_SELECT = 32,
        COLORSPACE = 33
    }

    /// <summary>
    /// State of an IO line.
    /// </summary>
    public enum IOConfig
    {
        OFF = 0,
        ON = 1
    }

    public static class USBClass
    {
        public const ushort VID = 0x10C4;
        public const ushort PID_APPLICATION = 0x8DB5;
        public const ushort PID_BOOTLOADER = 0x4558;
        public const uint REPORT_SIZE = 63;
        private const int STRING_SIZE = 31;
        private const int ACK = 61;
        private const byte READ_EDID = 0x60;
        private const byte READ_STRING = 0x61;
        private const byte READ_BUTTON = 0x62;

        // Flags and counts used by Form1
        public static bool USBGetSuccess;
        public static bool FormUpdating;
        public static uint USBDevicesAttached;
        public static uint SelectedUSBDevice = 1;
        public static uint LastUSBDevicesFound;
        public static int USBDeviceMode = 1;

        public static byte[] InputReport01 = new byte[64];
        public static byte[] OutputReport03 = new byte[64];
        private static byte[] InputReport02 = new byte[64];

        // Firmware image read from an Intel HEX file, and the versions around it
        public static byte[] Memory = new byte[258 * 512];
        public static byte[] PageFlags = new byte[258];
        public static int DevCode;
        public static int New_FW_HB;
        public static int New_FW_LB;
        public static int FileSig;
        public static int Current_FW_HB;
        public static int Current_FW_LB;

        private static Form1 MainForm;

        #region Connection
        public static void USBInit(Form1 form)
        {
            MainForm = form;
        }

        /// <summary>
        /// Counts the attached units; a unit in bootloader mode is looked for first.
        /// </summary>
        public static void USBConnectionCheck()
        {
            if ((USBDevicesAttached = Hid.GetNumHidDevices(VID, PID_BOOTLOADER)) == 0)
            {
                USBDevicesAttached = Hid.GetNumHidDevices(VID, PID_APPLICATION);
                USBDeviceMode = 1;
            }
            else
                USBDeviceMode = 0;
        }

        /// <summary>
        /// Returns the status it is handed, after showing a failure on the form.
        /// </summary>
        public static int USBStatusCheck(int status)
        {
            if (status != Hid.HID_DEVICE_SUCCESS)
            {
                MainForm.LabelUSBError.BackColor = Color.Red;
                MainForm.LabelUSBError.Text = "USB Error - 0x" + status.ToString("X2");
            }
            return status;
        }

        /// <summary>
        /// Ends the connection: nothing is sent until the next report is read, and the next
        /// timer tick reads the unit's names, strings and EDID again.
        /// </summary>
        public static void USBCloseDevice()
        {
            Hid.Close();
            USBGetSuccess = false;
            MainForm.LabelStatusStrip.Visible = false;
        }

        private static int Open(uint device)
        {
            int status = USBStatusCheck(Hid.Open(device - 1, VID, (USBDeviceMode == 1) ? PID_APPLICATION : PID_BOOTLOADER, 512));
            if (status == Hid.HID_DEVICE_SUCCESS)
                Hid.SetTimeouts(1000, 1000);
            return status;
        }

        private static bool GetInputReport(uint device, byte[] report, byte id)
        {
            if (Open(device) != Hid.HID_DEVICE_SUCCESS)
                return false;
            report[0] = id;
            int status = USBStatusCheck(Hid.GetInputReport_Control(report, REPORT_SIZE));
            Hid.Close();
            return status == Hid.HID_DEVICE_SUCCESS;
        }
        #endregion

        #region Reports
        /// <summary>
        /// Sends OutputReport03 and clears it, so each command only fills in its own bytes.
        /// </summary>
        public static int USBSendReport(uint device)
        {
            int status = Open(device);
            if (status == Hid.HID_DEVICE_SUCCESS)
            {
                OutputReport03[0] = 0x03;
                status = USBStatusCheck(Hid.SetOutputReport_Control(OutputReport03, (uint)OutputReport03.Length));
                Hid.Close();
            }
            Array.Clear(OutputReport03, 0, OutputReport03.Length);
            return status;
        }

        /// <summary>
        /// Waits, at most a second, until report 1 shows that the unit has taken a command
        /// numbered first to last.
        /// </summary>
        public static bool USBWaitReport1(uint device, int first, int last)
        {
            for (int tries = 0; tries < 100; tries++)
            {
                if (GetInputReport(device, InputReport01, 1) && InputReport01[ACK] >= first && InputReport01[ACK] <= last)
                    return true;
                Thread.Sleep(10);
            }
            return false;
        }

        /// <summary>
        /// Report 1 of a unit in bootloader mode.
        /// </summary>
        public static void USBGetReport1(uint device, int firmwareVersion)
        {
            USBGetSuccess = GetInputReport(device, InputReport01, 1);
            if (USBGetSuccess)
                CheckFirmware(InputReport01[6], firmwareVersion);
        }

        /// <summary>
        /// Reads report 1 and shows the unit's state on the form. FormUpdating is set meanwhile,
        /// so the controls' handlers don't send it back.
        /// </summary>
        public static void USBGetReport(uint device, int firmwareVersion)
        {
            if (USBDeviceMode == 0)
            {
                USBGetReport1(device, firmwareVersion);
                return;
            }

            USBGetSuccess = GetInputReport(device, InputReport01, 1);
            if (!USBGetSuccess)
                return;

            Form1 f = MainForm;
            byte[] r = InputReport01;
            f.Debug("Input Report #1 - " + BitConverter.ToString(r, 0, (int)REPORT_SIZE).Replace('-', ' ') + "\n");
            CheckFirmware(r[1], firmwareVersion);

            FormUpdating = true;
            try
            {
                #region Control settings
                f.checkBoxI2CPolling.Checked = r[2] != 0;
                f.Encryption.Checked = r[3] != 0;
                f.comboBoxColorSpaceSelect.SelectedIndex = r[4];
                for (int line = 1; line <= 4; line++)
                {
                    ((CheckBox)f.GroupBoxControl.Controls["checkBoxIO" + line + "Input"]).Checked = r[4 + line] == 0;
                    ((CheckBox)f.GroupBoxControl.Controls["checkBoxIO" + line + "Power"]).Checked = r[4 + line] == 1;
                    ((CheckBox)f.GroupBoxControl.Controls["checkBoxIO" + line + "Output"]).Checked = r[4 + line] == 2;
                }
                f.radioButtonMasterSlaveMode.Checked = r[9] != 0;
                f.radioButtonMasterSlaveMode.ImageIndex = (r[9] != 0) ? 1 : 0;

                // The off delay and the Auto button only act with the video method
                f.AutoDetectList.SelectedIndex = r[10];
                f.LabelAutoOffTimeDelay.Visible = f.AutoOffTimeDelay.Enabled = f.AutoDetectPB.Enabled = (r[10] == 1);
                f.AutoDetectPB.Checked = r[11] != 0;
                f.AutoDetectPB.ImageIndex = (r[11] != 0) ? 1 : 0;
                f.LabelAutoDetectPB.Text = (r[11] != 0) ? "Auto - Enabled" : "Auto - Disabled";
                f.AutoOffTimeDelay.Value = r[40];

                f.RS232BaudRate.SelectedIndex = r[12] - 1;
                f.RS232Parity.SelectedIndex = r[21];
                f.numericUpRS232Delay.Value = r[22];
                f.RS232UIBaudRate.SelectedIndex = r[33] - 1;
                f.RS232UIParity.SelectedIndex = r[34];
                f.checkBoxUSBHPDRESET.Checked = r[35] != 0;
                f.checkBoxUSBVIDRESET.Checked = r[36] != 0;
                #endregion

                #region LAN
                // Addresses being edited are kept until Update sends them
                NumericUpDown[] lan = { f.IP1, f.IP2, f.IP3, f.IP4, f.SN1, f.SN2, f.SN3, f.SN4, f.GW1, f.GW2, f.GW3, f.GW4 };
                for (int i = 0; i < lan.Length; i++)
                {
                    if (!f.LanUpdatePB.Enabled)
                        lan[i].Value = r[41 + i];
                    lan[i].Enabled = (r[37] == 0);
                }
                f.DHCPPB.Checked = r[37] != 0;
                f.DHCPPB.ImageIndex = (r[37] != 0) ? 1 : 0;
                f.LabelDHCPPB.Text = (r[37] != 0) ? "DHCP On" : "DHCP Off";
                #endregion

                #region Status
                // The Tag holds the state that a click sends
                PictureBox[] io = { f.pictureBoxIO1, f.pictureBoxIO2, f.pictureBoxIO3, f.pictureBoxIO4 };
                for (int line = 0; line < 4; line++)
                {
                    int state = (r[38] >> line) & 1;
                    io[line].Image = f.DIPImageList.Images[state];
                    io[line].Tag = (line + 1) + "," + (1 - state);
                }

                for (int button = 0; button < 8; button++)
                    ((RadioButton)f.panelButton.Controls["BP" + button]).ImageIndex = (r[39] >> button) & 1;

                bool video = (r[53] & 1) != 0;
                bool hdcp = (r[53] & 2) != 0;
                bool sink = (r[53] & 4) != 0;
                f.NoVideoLED.ImageIndex = video ? 2 : 3;
                f.HDCPVideoLED.ImageIndex = (video && hdcp) ? 1 : 0;
                f.NOHDCPVideoLED.ImageIndex = (video && !hdcp) ? 5 : 4;
                f.SinkHPDLED.ImageIndex = sink ? 1 : 0;
                f.LabelSinkHPD.Text = sink ? "Connected" : "Disconnected";
                f.LabelVIC.Text = "VIC: " + r[54];
                f.LabelHTotal.Text = "H: " + (r[55] | (r[56] << 8));
                f.LabelVTotal.Text = "V: " + (r[57] | (r[58] << 8));
                f.labelColorSpace.Text = f.comboBoxColorSpaceSelect.Items[r[59]].ToString();
                f.ResetSource.Text = "0x" + r[60].ToString("X2");

                // The elapsed time is counted on the form while the unit counts down
                bool countdown = (r[53] & 8) != 0;
                if (countdown && !f.timerElapsed.Enabled)
                    f.StartTime = DateTime.Now;
                f.labelAutoOffTimer.Visible = f.timerElapsed.Enabled = countdown;
                #endregion
            }
            finally
            {
                FormUpdating = false;
            }
        }

        /// <summary>
        /// Notes on the form a unit whose firmware is not the one this software is for.
        /// </summary>
        private static void CheckFirmware(byte version, int firmwareVersion)
        {
            if (version != firmwareVersion)
            {
                MainForm.LabelUSBError.Text = "Firmware V" + (version >> 4).ToString("X") + "." + (version & 0x0F).ToString("X") +
                    " - this software is for V" + (firmwareVersion >> 4).ToString("X") + "." + (firmwareVersion & 0x0F).ToString("X");
            }
        }

        private static bool Request(uint device, byte request, int index)
        {
            OutputReport03[1] = request;
            OutputReport03[2] = (byte)index;
            return USBSendReport(device) == Hid.HID_DEVICE_SUCCESS && GetInputReport(device, InputReport02, 2)
                && InputReport02[1] == request && InputReport02[2] == index;
        }

        /// <summary>
        /// Reads, once a connection, what report 1 can't hold: the device name, the EDID, the 16
        /// command strings and the buttons.
        /// </summary>
        public static void USBGetStringInfo(uint device)
        {
            if (USBDeviceMode == 0)
                return;

            Form1 f = MainForm;
            FormUpdating = true;
            try
            {
                f.DeviceName.Text = f.GetDeviceString(device).ToString();

                for (int offset = 0; offset < 256; offset += 32)
                {
                    if (!Request(device, READ_EDID, offset))
                        return;
                    for (int i = 0; i < 32; i++)
                        f.BinInfo.Rows[(offset + i) / 16].Cells[(offset + i) % 16 + 1].Value = InputReport02[3 + i].ToString("X2");
                }

                // Each string is cut after its last whole step
                char[] text = new char[STRING_SIZE];
                for (int idx = 0; idx < 16; idx++)
                {
                    if (!Request(device, READ_STRING, idx))
                        return;
                    for (int i = 0; i < STRING_SIZE; i++)
                        text[i] = (char)InputReport02[3 + i];
                    f.ConfigString[idx] = f.DecodeRS232String(new string(text));
                }

                for (int button = 0; button < 8; button++)
                {
                    if (!Request(device, READ_BUTTON, button))
                        return;
                    ((CheckBox)f.panelButton.Controls["BE" + button]).Checked = InputReport02[3] != 0;
                    ((ComboBox)f.panelButton.Controls["BT" + button]).SelectedIndex = InputReport02[4];
                    ((ComboBox)f.panelButton.Controls["BG" + button]).SelectedIndex = InputReport02[5];
                    ((ComboBox)f.panelButton.Controls["BF" + button]).SelectedIndex = InputReport02[6];
                    int length = Array.IndexOf(InputReport02, (byte)0, 7, 9) - 7;
                    f.panelButton.Controls["textBoxButtonString" + button].Text =
                        System.Text.Encoding.ASCII.GetString(InputReport02, 7, (length < 0) ? 9 : length);
                }
            }
            finally
            {
                FormUpdating = false;
            }

            f.DecodeEDID();
            f.UpdateButtonInfo();
            if (f.FunctionList.SelectedIndex >= 0)
                f.GetStringContent(f.FunctionList.SelectedIndex);
        }
        #endregion

        #region Firmware Image
        /// <summary>
        /// Reads an Intel HEX file into Memory and flags each page it writes. Data, end-of-file
        /// and extended address records are taken; false on a malformed record or a bad checksum.
        /// </summary>
        public static bool ReadHexImage(string path)
        {
            uint baseAddress = 0;

            foreach (string line in File.ReadLines(path))
            {
                string record = line.Trim();
                if (record.Length == 0)
                    continue;
                if (record[0] != ':' || record.Length < 11 || (record.Length % 2) == 0)
                    return false;

                byte[] bytes = new byte[(record.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < bytes.Length; i++)
                {
                    if (!Uri.IsHexDigit(record[1 + i * 2]) || !Uri.IsHexDigit(record[2 + i * 2]))
                        return false;
                    bytes[i] = Convert.ToByte(record.Substring(1 + i * 2, 2), 16);
                    sum += bytes[i];
                }
                if (bytes[0] + 5 != bytes.Length || sum != 0)
                    return false;

                uint address = baseAddress + (uint)((bytes[1] << 8) | bytes[2]);
                switch (bytes[3])
                {
                    case 0x00:
                        for (int i = 0; i < bytes[0]; i++, address++)
                        {
                            if (address >= Memory.Length)
                                return false;
                            Memory[address] = bytes[4 + i];
                            PageFlags[address / 512] = 1;
                        }
                        break;
                    case 0x01:
                        return true;
                    case 0x02:
                    case 0x04:
                        if (bytes[0] != 2)
                            return false;
                        // Segment addresses count in 16 bytes, linear ones in 64 KB
                        baseAddress = (uint)((bytes[4] << 8) | bytes[5]) << ((bytes[3] == 0x02) ? 4 : 16);
                        break;
                }
            }
            // No end-of-file record
            return false;
        }
        #endregion
    }
}
