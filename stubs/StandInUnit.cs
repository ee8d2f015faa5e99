//*****************************************************************************
// StandInUnit.cs - STAND-IN
//*****************************************************************************
// A plain stand-in of the video extender unit that sits behind the HID library stand-in
// (SLABHIDDevice.cs). It holds the unit's state in memory and takes and answers the reports
// as the protocol table at the top of src/USBClass.cs lays them out. No USB unit exists here.
//
// The number of attached units is read from the environment variable EXTENDER_UNITS
// (default 1) at each enumeration; 0 is a unit unplugged.
//*****************************************************************************
using System;
using System.Collections.Generic;
using System.Text;

namespace SLAB_HID_DEVICE
{
    /// <summary>
    /// Keeps simulated units in a static list that grows on demand under a lock; each enumeration
    /// rereads EXTENDER_UNITS, and a unit matches only the product ID of its current mode, so after
    /// command 127 it is found under the bootloader ID. SetOutputReport dispatches on data[1],
    /// updating Report bytes, the EDID staging copy, strings and buttons, and stores each accepted
    /// command in Ack, which the next input report 1 returns and then clears. Commands 0x60 to 0x62
    /// fill Reply, which input report 2 returns. In bootloader mode only commands 0x70, 1, 127, 5
    /// and 13 are taken, and 5 or 13 returns the unit to the application.
    /// </summary>
    public class Unit
    {
        public const ushort VID = 0x10C4;
        public const ushort PID_APPLICATION = 0x8DB5;
        public const ushort PID_BOOTLOADER = 0x4558;
        public const string UNITS_VARIABLE = "EXTENDER_UNITS";

        private const int REPORT_SIZE = 63;
        private const int STRING_SIZE = 31;
        private const int BUTTON_SIZE = 13;                  // enable, type, group, function, 9 name bytes
        private const int PAGE_SIZE = 512;
        private const int LAST_APPLICATION_PAGE = 122;       // its last bytes hold code, version, signature
        private const byte BOOTLOADER_VERSION = 0x10;
        private const byte WRITE_PAGE = 0x70;

        // Report 1 bytes held as state (see USBClass.cs)
        private const int FIRMWARE = 1, POLLING = 2, ENCRYPTION = 3, COLORSPACE = 4, IOCONFIG = 5, MASTER = 9,
            AUTODETECT = 10, AUTO = 11, SER1_BAUD = 12, NAME = 13, SER1_PARITY = 21, SER1_CDELAY = 22, SERIAL = 23,
            SER2_BAUD = 33, SER2_PARITY = 34, USB_HPD = 35, USB_VIDEO = 36, DHCP = 37, IOSTATE = 38, BUTTONS = 39,
            AUTODELAY = 40, LAN = 41, STATUS = 53, VIC = 54, HTOTAL = 55, VTOTAL = 57, CURRENT_COLORSPACE = 59,
            RESET = 60, ACK = 61;

        // Factory EDID: 1080p60 HDMI sink with one CEA-861 extension; checksums are set at startup
        private const string FACTORY_EDID =
            "00FFFFFFFFFFFF004E84010000000000011E0103805032780A0DC9A05747982712484C21080081C001010101" +
            "01010101010101010101023A801871382D40582C450050322100001E000000FC005354414E442D494E0A2020" +
            "2020000000FD00384B1E530F000A202020202020000000100000000000000000000000000000010002030770" +
            "4290040000000000000000000000000000000000000000000000000000000000000000000000000000000000" +
            "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000" +
            "000000000000000000000000000000000000000000000000000000000000000000000000";

        private static readonly List<Unit> Units = new List<Unit>();

        // What is cabled to the unit: the source's video and HDCP, and the sink's HPD line
        public bool VideoInput = true;
        public bool HdcpInput = true;
        public bool SinkConnected = true;

        private readonly int Number;
        private bool Bootloader;
        private readonly byte[] Report = new byte[REPORT_SIZE];
        private byte[] Reply = new byte[REPORT_SIZE];
        private byte[] Edid = new byte[256];
        private byte[] EdidStaging = new byte[256];
        private readonly byte[,] Strings = new byte[16, STRING_SIZE];
        private readonly byte[,] Buttons = new byte[8, BUTTON_SIZE];
        private byte ButtonStates;
        private byte ResetSource = 0x01;                     // power on
        private byte Ack;
        private readonly byte[] Flash = new byte[258 * PAGE_SIZE];
        private bool FlashWritten;
        private DateTime? CountdownStart;

        private Unit(int number)
        {
            Number = number;
            Report[FIRMWARE] = 0x12;
            Encoding.ASCII.GetBytes("NOTSET-YET", 0, 10, Report, SERIAL);
            Factory();
        }

        #region Enumeration
        /// <summary>
        /// Attached units are the first EXTENDER_UNITS of the list.
        /// </summary>
        private static int AttachedCount()
        {
            int count;
            string text = Environment.GetEnvironmentVariable(UNITS_VARIABLE);
            return (text != null && int.TryParse(text, out count)) ? count : 1;
        }

        private static IEnumerable<Unit> Enumerate(ushort vid, ushort pid)
        {
            lock (Units)
            {
                int attached = AttachedCount();
                while (Units.Count < attached)
                    Units.Add(new Unit(Units.Count + 1));
                for (int i = 0; i < attached; i++)
                {
                    if (vid == VID && pid == (Units[i].Bootloader ? PID_BOOTLOADER : PID_APPLICATION))
                        yield return Units[i];
                }
            }
        }

        internal static uint Count(ushort vid, ushort pid)
        {
            uint count = 0;
            foreach (Unit unit in Enumerate(vid, pid))
                count++;
            return count;
        }

        internal static Unit Find(uint index, ushort vid, ushort pid)
        {
            foreach (Unit unit in Enumerate(vid, pid))
            {
                if (index-- == 0)
                    return unit;
            }
            return null;
        }

        /// <summary>
        /// The unit with this number (1-based), whether attached or not.
        /// </summary>
        public static Unit Get(int number)
        {
            lock (Units)
            {
                while (Units.Count < number)
                    Units.Add(new Unit(Units.Count + 1));
                return Units[number - 1];
            }
        }

        /// <summary>
        /// Replaces every unit by a fresh one, as if new units were plugged in.
        /// </summary>
        public static void Reset()
        {
            lock (Units)
                Units.Clear();
        }

        internal bool Attached
        {
            get { return Number <= AttachedCount(); }
        }

        internal string SerialString
        {
            get { return Encoding.ASCII.GetString(Report, SERIAL, 10); }
        }

        internal string ProductString
        {
            get { return Bootloader ? "HDMI Extender Bootloader" : "HDMI Extender"; }
        }
        #endregion

        #region State
        /// <summary>
        /// Factory settings. The firmware and the serial number are kept.
        /// </summary>
        private void Factory()
        {
            byte[] serial = new byte[10];
            Array.Copy(Report, SERIAL, serial, 0, 10);
            Array.Clear(Report, POLLING, REPORT_SIZE - POLLING);
            Array.Copy(serial, 0, Report, SERIAL, 10);
            Encoding.ASCII.GetBytes(("UNIT-" + Number).PadRight(8), 0, 8, Report, NAME);
            Report[SER1_BAUD] = 4;                           // 9600
            Report[SER2_BAUD] = 4;
            Report[DHCP] = 1;
            Report[AUTODELAY] = 1;
            Report[LAN + 4] = Report[LAN + 5] = Report[LAN + 6] = 255;
            Array.Clear(Strings, 0, Strings.Length);
            Array.Clear(Buttons, 0, Buttons.Length);
            ButtonStates = 0;

            for (int i = 0; i < 256; i++)
                Edid[i] = Convert.ToByte(FACTORY_EDID.Substring(i * 2, 2), 16);
            for (int block = 0; block < 256; block += 128)
            {
                byte sum = 0;
                for (int i = block; i < block + 127; i++)
                    sum += Edid[i];
                Edid[block + 127] = (byte)(0x100 - sum);
            }
            EdidStaging = (byte[])Edid.Clone();
        }

        /// <summary>
        /// The Auto function counts down the off delay while the source's video is lost.
        /// </summary>
        private bool CountdownRunning()
        {
            if (Report[AUTO] == 0 || Report[AUTODETECT] != 1 || VideoInput)
            {
                CountdownStart = null;
                return false;
            }
            if (CountdownStart == null)
                CountdownStart = DateTime.Now;
            return (DateTime.Now - CountdownStart.Value).TotalMinutes < Report[AUTODELAY];
        }
        #endregion

        #region Reports
        internal void GetInputReport(byte[] buffer, int size)
        {
            byte[] report = new byte[REPORT_SIZE];

            if (buffer[0] == 2)
            {
                report = Reply;
            }
            else if (Bootloader)
            {
                report[4] = BOOTLOADER_VERSION;
                report[6] = Report[FIRMWARE];
                report[ACK] = Ack;
            }
            else
            {
                Array.Copy(Report, report, REPORT_SIZE);
                report[BUTTONS] = ButtonStates;
                if (VideoInput)
                {
                    report[STATUS] = (byte)(1 | (HdcpInput ? 2 : 0));
                    // 1920x1080p60
                    report[VIC] = 16;
                    report[HTOTAL] = 2200 & 0xFF;
                    report[HTOTAL + 1] = 2200 >> 8;
                    report[VTOTAL] = 1125 & 0xFF;
                    report[VTOTAL + 1] = 1125 >> 8;
                }
                report[STATUS] |= (byte)((SinkConnected ? 4 : 0) | (CountdownRunning() ? 8 : 0));
                report[CURRENT_COLORSPACE] = Report[COLORSPACE];
                report[RESET] = ResetSource;
                report[ACK] = Ack;
            }
            report[0] = buffer[0];
            Array.Copy(report, buffer, Math.Min(size, REPORT_SIZE));
            // An acknowledge is reported once
            if (buffer[0] == 1)
                Ack = 0;
        }

        internal void SetOutputReport(byte[] data, int size)
        {
            byte command = data[1];

            if (Bootloader)
            {
                switch (command)
                {
                    case WRITE_PAGE:
                        Array.Copy(data, 5, Flash, (data[2] | (data[3] << 8)) * PAGE_SIZE + data[4] * 32, 32);
                        FlashWritten = true;
                        break;
                    case 5:
                    case 13:
                        // Back to the application, which reports the version its image holds
                        Bootloader = false;
                        if (FlashWritten)
                            Report[FIRMWARE] = Flash[(LAST_APPLICATION_PAGE + 1) * PAGE_SIZE - 3];
                        FlashWritten = false;
                        break;
                    case 1:
                    case 127:
                        break;
                    default:
                        return;
                }
                Ack = command;
                return;
            }

            int index = data[2];
            switch (command)
            {
                case 0x01:
                    // Factory defaults, then a restart
                    Factory();
                    ResetSource = 0x02;
                    break;
                case 3:
                    Array.Copy(data, 4, EdidStaging, data[2], data[3]);
                    break;
                case 5:
                    Edid = (byte[])EdidStaging.Clone();
                    break;
                case 13:
                    break;
                case 25:
                    Report[AUTO] ^= 1;
                    break;
                case 28:
                    Array.Copy(data, 2, Report, LAN, 12);
                    break;
                case 29:
                    Report[DHCP] ^= 1;
                    break;
                case 30:
                    // A remote press of an enabled button: a toggle button changes state, a
                    // momentary one is released again
                    if (Buttons[index, 0] != 0 && Buttons[index, 1] == 0)
                        ButtonStates ^= (byte)(1 << index);
                    break;
                case 31:
                case 48:
                case 49:
                case 50:
                    Buttons[index, command == 31 ? 0 : command - 47] = data[3];
                    break;
                case 34:
                    Report[MASTER] = data[2];
                    break;
                case 35:
                    for (int i = 0; i < STRING_SIZE; i++)
                        Strings[index, i] = data[4 + i];
                    break;
                case 36:
                    // The configuration block; the firmware version and what is status stay the unit's
                    for (int i = 0; i < data[2]; i++)
                    {
                        if (i + 1 != FIRMWARE && i + 1 != BUTTONS && i + 1 < STATUS)
                            Report[i + 1] = data[3 + i];
                    }
                    break;
                case 38:
                    Report[AUTODELAY] = data[2];
                    break;
                case 45:
                    for (int i = 0; i < 9; i++)
                        Buttons[index, 4 + i] = data[3 + i];
                    break;
                case 51:
                    Report[SER2_BAUD] = (byte)(data[2] + 1);
                    break;
                case 52:
                    Report[SER1_PARITY] = data[2];
                    break;
                case 0x40:
                    Array.Copy(data, 2, Report, NAME, 8);
                    break;
                case 0x60:
                case 0x61:
                case 0x62:
                    // Read requests, answered in input report 2
                    Reply = new byte[REPORT_SIZE];
                    Reply[1] = command;
                    Reply[2] = data[2];
                    if (command == 0x60)
                        Array.Copy(Edid, index, Reply, 3, 32);
                    for (int i = 0; command == 0x61 && i < STRING_SIZE; i++)
                        Reply[3 + i] = Strings[index, i];
                    for (int i = 0; command == 0x62 && i < BUTTON_SIZE; i++)
                        Reply[3 + i] = Buttons[index, i];
                    break;
                case 127:
                    Bootloader = true;
                    break;
                case 0x80:
                    Array.Copy(data, 2, Report, SERIAL, 10);
                    break;
                case 129:
                    // Restart
                    ButtonStates = 0;
                    ResetSource = 0x02;
                    break;
                case (int)GUI.Commands.MOD:
                    Report[ENCRYPTION] ^= 1;
                    break;
                case (int)GUI.Commands.I2C_TYPEMATIC:
                    Report[POLLING] ^= 1;
                    break;
                case (int)GUI.Commands.IOCONFIG:
                    Report[IOCONFIG + index - 1] = data[3];
                    break;
                case (int)GUI.Commands.IOSTATUS:
                    Report[IOSTATE] = (byte)((Report[IOSTATE] & ~(1 << (index - 1))) | (data[3] << (index - 1)));
                    break;
                case (int)GUI.Commands.SER1_PARITY:
                    Report[SER1_PARITY] = data[2];
                    break;
                case (int)GUI.Commands.SER1_CDELAY:
                    Report[SER1_CDELAY] = data[2];
                    break;
                case (int)GUI.Commands.SER1_BAUD:
                    Report[SER1_BAUD] = data[2];
                    break;
                case (int)GUI.Commands.SER2_PARITY:
                    Report[SER2_PARITY] = data[2];
                    break;
                case (int)GUI.Commands.SER2_BAUD:
                    Report[SER2_BAUD] = data[2];
                    break;
                case (int)GUI.Commands.USB_HPDCHECK:
                    Report[USB_HPD] ^= 1;
                    break;
                case (int)GUI.Commands.USB_VIDEOCHECK:
                    Report[USB_VIDEO] ^= 1;
                    break;
                case (int)GUI.Commands.AUTO_SELECT:
                    Report[AUTODETECT] = data[2];
                    break;
                case (int)GUI.Commands.COLORSPACE:
                    Report[COLORSPACE] = data[2];
                    break;
                default:
                    // Unknown commands are not taken
                    return;
            }
            Ack = command;
        }
        #endregion
    }
}
