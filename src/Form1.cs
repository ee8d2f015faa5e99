/*
 * The main window for a USB HID device. Command-line switches set debug and write-enable flags
 * before the controls are built. Handlers for the name and serial boxes write the padded text into
 * USBClass.OutputReport03, with a command code at index 1 and data from index 2, and pass it to
 * USBClass.USBSendReport. GetDeviceString and GetSerialNumber read values back through the
 * SLAB_HID_DEVICE calls, and the last InputReport01 is later used to show the firmware version in
 * the About box. The handlers share the static USBClass flags USBGetSuccess and FormUpdating, and
 * they send nothing unless USBGetSuccess is true and FormUpdating is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Globalization;                       // Needed for Hex String convert to 
using System.Threading;
using ExportEDID;
using System.Diagnostics;


namespace GUI
{
    public partial class Form1 : Form
    {

       
        // Define firmware revision
        public const int FIRMWARE_VER = 18;
        /// <summary>
        /// Shown as the software line of the About dialog in ToolBarHelpButton_Click.
        /// </summary>
        private string SOFTWARE_VERSION = "V1.2";
        /// <summary>
        /// Used in the title of the message box shown after a serial number is generated.
        /// </summary>
        private string PRODUCT_NAME = "EX-HDU-R";


        // Commands for device class
        public const int MAXDEVNAMELENGTH = 8;                       // Size for Device Name field
        /// <summary>
        /// The serial number is left-padded to this many characters and written to OutputReport03
        /// bytes 2 to 11.
        /// </summary>
        private const int MAXSERIALNUMBERLENGTH = 10;                // Size for SerialNumber
        private const int MAXCONFIGSTRINGSIZE = 31;                  // Define size of config RS232/IR strings
        /// <summary>
        /// FactoryDefaultButton_Click uses this as the count when it clears ConfigString, which is
        /// declared with sixteen entries.
        /// </summary>
        private const int MAXRS232STRINGS = 16;                      // Define maximum RS-232/IR configuration strings
        private const int CFGDATASIZE = 59;                          // Total Size of value used to save/restore configurations, needed for Group boxes
        private const int AUTODELAYTIMESIZE = 1;                     // Timer available for AUTO OFF timer
        private const int BUTTONSIZE = 90;                           //Size of buttons = 45 bytes, times 2 sets CHA/CHB
        private const int UISERIALSIZE = 2;                          // 2 Bytes

        // Public Boolean values used by Form1 for USB functions
        public bool DebugActive;                                     // Used to show Debug info in a console window
        public bool DebugEnable;                                     // Used to enable Debug windows
        /// <summary>
        /// Set by the PRO argument. Only when this is true can GetSerialNumber replace the
        /// NOTSET-YET placeholder.
        /// </summary>
        public bool SerialNumberEnable;                              // Allow Serial number to be written if un-initialized numbers
        /// <summary>
        /// Set by the WRITE argument.
        /// </summary>
        public bool HDCPEncryptionEnable;                            // Allow HDCP encryptioon value to be modified

        /// <summary>
        /// Holds sixteen empty strings to start, one per MAXRS232STRINGS. A factory reset sets all
        /// of them back to empty.
        /// </summary>
        public string[] ConfigString = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public char[] ConfigBytes = new char[32];

        private System.Windows.Forms.ToolTip GroupBoxControlToolTip;
        private System.Windows.Forms.ToolTip ControlGroupToolTip;
        private System.Windows.Forms.ToolTip StatusGroupToolTip;
        private System.Windows.Forms.ToolTip MiscGroupBoxToolTip;
        private System.Windows.Forms.ToolTip LanGroupBoxToolTip;

        /// <summary>
        /// Started in the constructor, so it measures the time since the form was created.
        /// </summary>
        public Stopwatch TElapsedStopWatch;
        public DateTime StartTime;
        public TimeSpan ElapsedTime;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.StatusStrip StatusStrip;
        internal System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip ToolBar;
        private System.Windows.Forms.ToolStripButton ToolBarHelpButton;
        public System.Windows.Forms.ToolStripStatusLabel LabelStatusStrip;
        public System.Windows.Forms.ToolStripStatusLabel LabelUSBStatus;
        public System.Windows.Forms.ToolStripStatusLabel LabelUSBError;
        private System.Windows.Forms.ToolStripComboBox DevSelector;
        internal System.Windows.Forms.ToolStripTextBox SerialNumber;
        private System.Windows.Forms.ToolStripButton ToolBarExitButton;
        private System.Windows.Forms.ImageList LEDImageList;
        private System.Windows.Forms.ImageList PowerLedImageList;
        internal System.Windows.Forms.ToolStripMenuItem FactoryDefaultMenuItem;
        internal System.Windows.Forms.ToolStripButton ToolBarOpenButton;
        internal System.Windows.Forms.ToolStripButton ToolBarSaveButton;
        internal System.Windows.Forms.DataGridView BinInfo;
        private System.Windows.Forms.ToolStripMenuItem ExportEDIDMenuItem;
        internal System.Windows.Forms.ToolStripTextBox DeviceName;
        private System.Windows.Forms.ImageList PBImageList;
        internal System.Windows.Forms.ToolStripDropDownButton ToolBarToolsButton;
        internal System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label WaitMessage;
        private System.Windows.Forms.GroupBox EdidGroup;
        private System.Windows.Forms.GroupBox ControlGroup;
        internal System.Windows.Forms.Label VCLineOUT;
        internal System.Windows.Forms.RadioButton AutoDetectPB;
        internal System.Windows.Forms.Label LabelAutoDetectPB;
        private System.Windows.Forms.GroupBox StatusBoxGroup;
        internal System.Windows.Forms.Label LabelNoHDCPVideo;
        internal System.Windows.Forms.Label LabelHDCPVideo;
        internal System.Windows.Forms.Label LabelSinkHPD;
        internal System.Windows.Forms.Label LabelNoVideo;
        internal System.Windows.Forms.Label LabelVideoOutput;
        internal System.Windows.Forms.Label LabelVideoInputStatus;
        internal System.Windows.Forms.RadioButton NOHDCPVideoLED;
        internal System.Windows.Forms.RadioButton SinkHPDLED;
        internal System.Windows.Forms.RadioButton HDCPVideoLED;
        internal System.Windows.Forms.RadioButton NoVideoLED;
        internal System.Windows.Forms.Label LabelVERSION;
        private System.Windows.Forms.GroupBox SystemGroup;
        private System.Windows.Forms.Label LabelRS232Parity;
        private System.Windows.Forms.Label LabelRS232BaudRate;
        internal System.Windows.Forms.ComboBox RS232Parity;
        internal System.Windows.Forms.ComboBox RS232BaudRate;
        private System.Windows.Forms.GroupBox SerialGroupBox;
        private System.Windows.Forms.TabPage CommandsTab;
        private System.Windows.Forms.GroupBox CommandGroupBox;
        internal System.Windows.Forms.Button ConfigUpdatePB;
        internal System.Windows.Forms.Button btnConfigClear;
        internal System.Windows.Forms.RichTextBox ConfigRTB;
        private System.Windows.Forms.Panel pnlSerial;
        internal System.Windows.Forms.Button SerialDelayInsertPB;
        internal System.Windows.Forms.NumericUpDown SerialDelayTimeSS;
        private System.Windows.Forms.Label LabelCommand;
        internal System.Windows.Forms.ComboBox FunctionList;
        private System.Windows.Forms.Label LabelSerialDelay;
        internal System.Windows.Forms.TextBox SerialCommand;
        internal System.Windows.Forms.Button SerialInsertPB;
        internal System.Windows.Forms.ComboBox ProtocolList;
        private System.Windows.Forms.Label LabelFunctionList;
        private System.Windows.Forms.Label LabelProtocol;
        internal System.Windows.Forms.NumericUpDown SerialDelayTimeMM;
        private System.Windows.Forms.TabPage DebugTab;
        private System.Windows.Forms.GroupBox ADGroup;
        internal System.Windows.Forms.Button GetInputReportButton;
        public System.Windows.Forms.CheckBox Encryption;
        internal System.Windows.Forms.Button SystemLogClearButton;
        private System.Windows.Forms.Label LabelEncryption;
        private System.Windows.Forms.Label LabelOutputEnabled;
        private System.Windows.Forms.Label LabelRST;
        internal System.Windows.Forms.Label ResetSource;
        private System.Windows.Forms.Label LabelTimerInterval;
        private System.Windows.Forms.NumericUpDown TimerInterval;
        public System.Windows.Forms.CheckBox OutputEnabled;
        internal System.Windows.Forms.RichTextBox SystemLog;
        private System.Windows.Forms.TabPage EDID1Tab;
        private System.Windows.Forms.Label ImageSize;
        private System.Windows.Forms.Label LabelSize;
        private System.Windows.Forms.Label LabelHeader;
        private System.Windows.Forms.Label LabelInterface;
        private System.Windows.Forms.Label MFGWeek;
        private System.Windows.Forms.Label Interface;
        private System.Windows.Forms.Label LabelSN;
        private System.Windows.Forms.Label LabelMFGWeek;
        private System.Windows.Forms.Label SN;
        private System.Windows.Forms.Label MFGYear;
        private System.Windows.Forms.Label LabelModel;
        private System.Windows.Forms.Label LabelMFGYear;
        private System.Windows.Forms.Label LabelChecksum;
        private System.Windows.Forms.Label Model;
        private System.Windows.Forms.Label MFGName;
        private System.Windows.Forms.Label EDIDVersion;
        private System.Windows.Forms.Label Checksum;
        private System.Windows.Forms.Label LabelMFGName;
        private System.Windows.Forms.Label HeaderPF;
        private System.Windows.Forms.Label LabelEDIDVersion;
        private System.Windows.Forms.Label LabelColorType;
        private System.Windows.Forms.Label ColorType;
        private System.Windows.Forms.Label Gamma;
        private System.Windows.Forms.Label LabelGamma;
        private System.Windows.Forms.Label LabelColorDepth;
        private System.Windows.Forms.Label ColorDepth;
        private System.Windows.Forms.CheckedListBox ColorEncoding;
        private System.Windows.Forms.Label LabelDPMS;
        private System.Windows.Forms.CheckedListBox DPMSList;
        private System.Windows.Forms.Label LabelEstTimingList;
        private System.Windows.Forms.CheckedListBox AnalogList;
        private System.Windows.Forms.CheckedListBox EstTimingList;
        internal System.Windows.Forms.Label LabelTITLE;
        internal System.Windows.Forms.GroupBox ControlsGroup;
        private System.Windows.Forms.TabPage ControlTab;
        private System.Windows.Forms.TabPage EDIDTab;
        internal System.Windows.Forms.Label LabelAutoDetectList;
        internal System.Windows.Forms.ComboBox AutoDetectList;
        internal System.Windows.Forms.Label LabelAutoOffTimeDelay;
        internal System.Windows.Forms.NumericUpDown AutoOffTimeDelay;
        private System.Windows.Forms.Label labelRightGroup;
        private System.Windows.Forms.Label labelLeftGroup;
        private System.Windows.Forms.TabPage ButtonTab;
        public System.Windows.Forms.Label labelRightEnable;
        public System.Windows.Forms.Label labelLeftEnable;
        public System.Windows.Forms.ComboBox BG7;
        public System.Windows.Forms.ComboBox BG5;
        public System.Windows.Forms.ComboBox BG3;
        public System.Windows.Forms.ComboBox BG1;
        public System.Windows.Forms.ComboBox BG6;
        public System.Windows.Forms.ComboBox BG4;
        public System.Windows.Forms.ComboBox BG2;
        public System.Windows.Forms.ComboBox BG0;
        public System.Windows.Forms.ComboBox BT7;
        public System.Windows.Forms.ComboBox BT5;
        public System.Windows.Forms.ComboBox BT3;
        private System.Windows.Forms.Label labelRightType;
        public System.Windows.Forms.ComboBox BT1;
        public System.Windows.Forms.ComboBox BT6;
        public System.Windows.Forms.ComboBox BT4;
        public System.Windows.Forms.ComboBox BT2;
        private System.Windows.Forms.Label labelLeftType;
        public System.Windows.Forms.ComboBox BT0;
        public System.Windows.Forms.RadioButton BP1;
        public System.Windows.Forms.RadioButton BP0;
        public System.Windows.Forms.RadioButton BP6;
        public System.Windows.Forms.RadioButton BP7;
        public System.Windows.Forms.RadioButton BP3;
        public System.Windows.Forms.RadioButton BP4;
        public System.Windows.Forms.RadioButton BP2;
        public System.Windows.Forms.RadioButton BP5;
        internal System.Windows.Forms.Panel panelButton;
        public System.Windows.Forms.CheckBox BE7;
        public System.Windows.Forms.CheckBox BE5;
        public System.Windows.Forms.CheckBox BE3;
        public System.Windows.Forms.CheckBox BE1;
        public System.Windows.Forms.CheckBox BE6;
        public System.Windows.Forms.CheckBox BE4;
        public System.Windows.Forms.CheckBox BE2;
        public System.Windows.Forms.CheckBox BE0;
        public System.Windows.Forms.ComboBox BF0;
        private System.Windows.Forms.Label labelRightFunc;
        public System.Windows.Forms.ComboBox BF7;
        public System.Windows.Forms.ComboBox BF5;
        public System.Windows.Forms.ComboBox BF3;
        public System.Windows.Forms.ComboBox BF1;
        private System.Windows.Forms.Label labelLeftFunc;
        public System.Windows.Forms.ComboBox BF6;
        public System.Windows.Forms.ComboBox BF4;
        public System.Windows.Forms.ComboBox BF2;
        internal System.Windows.Forms.Button CommandInsertPB;
        internal System.Windows.Forms.TextBox textBoxIRMSB;
        private System.Windows.Forms.Label labelIRMSB;
        internal System.Windows.Forms.TextBox textBoxIRLSB;
        private System.Windows.Forms.Label labelIRLSB;
        internal System.Windows.Forms.Button IRInsertPB;
        internal System.Windows.Forms.ComboBox comboBoxIRProtocol;
        private System.Windows.Forms.Label labelIRProtocol;
        internal System.Windows.Forms.TextBox textBoxIRLSBCmd;
        private System.Windows.Forms.Label labelIRLSBCmd;
        private System.Windows.Forms.Panel panelIR;
        private System.Windows.Forms.Label labelPort1;
        internal System.Windows.Forms.Label labelAutoOffTimer;
        internal System.Windows.Forms.Timer timerElapsed;
        private System.Windows.Forms.Label labelButtonInfo;
        internal System.Windows.Forms.ComboBox RS232UIBaudRate;
        private System.Windows.Forms.Label LabelRS232UIParity;
        private System.Windows.Forms.Label LabelRS232UIBaudRate;
        private System.Windows.Forms.Label labelPortUI;
        internal System.Windows.Forms.ComboBox RS232UIParity;
        private System.Windows.Forms.Label labelRS232Delay;
        internal System.Windows.Forms.NumericUpDown numericUpRS232Delay;
        internal System.Windows.Forms.RadioButton radioButtonMasterSlaveMode;
        internal System.Windows.Forms.Label labelMasterSlaveMode;
        internal System.Windows.Forms.GroupBox GroupBoxControl;
        internal System.Windows.Forms.ToolStripMenuItem LanUpdateToolStripMenuItem;
        public System.Windows.Forms.Button buttonBNUpdate;
        private System.Windows.Forms.Label labelRightName;
        public System.Windows.Forms.TextBox textBoxButtonString7;
        public System.Windows.Forms.TextBox textBoxButtonString5;
        public System.Windows.Forms.TextBox textBoxButtonString3;
        public System.Windows.Forms.TextBox textBoxButtonString1;
        private System.Windows.Forms.Label labelLeftName;
        public System.Windows.Forms.TextBox textBoxButtonString6;
        public System.Windows.Forms.TextBox textBoxButtonString4;
        public System.Windows.Forms.TextBox textBoxButtonString2;
        public System.Windows.Forms.TextBox textBoxButtonString0;
        internal System.Windows.Forms.Label LabelDHCPPB;
        internal System.Windows.Forms.RadioButton DHCPPB;
        internal System.Windows.Forms.Label LabelLanUpdatePB;
        internal System.Windows.Forms.RadioButton LanUpdatePB;
        private System.Windows.Forms.Label LabelGateway;
        internal System.Windows.Forms.NumericUpDown GW4;
        internal System.Windows.Forms.NumericUpDown GW3;
        internal System.Windows.Forms.NumericUpDown GW2;
        internal System.Windows.Forms.NumericUpDown GW1;
        private System.Windows.Forms.Label LabelSubNetMask;
        internal System.Windows.Forms.NumericUpDown SN4;
        internal System.Windows.Forms.NumericUpDown SN3;
        internal System.Windows.Forms.NumericUpDown SN2;
        internal System.Windows.Forms.NumericUpDown SN1;
        private System.Windows.Forms.Label LabelIP;
        internal System.Windows.Forms.NumericUpDown IP4;
        internal System.Windows.Forms.NumericUpDown IP3;
        internal System.Windows.Forms.NumericUpDown IP2;
        internal System.Windows.Forms.NumericUpDown IP1;
        internal System.Windows.Forms.Label labelColorSpace;
        internal System.Windows.Forms.Label LabelVideoInfoTitle;
        internal System.Windows.Forms.Label LabelVIC;
        internal System.Windows.Forms.Label LabelColorSpaceTitle;
        internal System.Windows.Forms.Label LabelVTotal;
        internal System.Windows.Forms.Label LabelHTotal;
        internal System.Windows.Forms.Label LabelColorSpaceSelectTitle;
        internal System.Windows.Forms.ComboBox comboBoxColorSpaceSelect;
        private System.Windows.Forms.Panel panelIOStatus;
        internal System.Windows.Forms.ImageList DIPImageList;
        internal System.Windows.Forms.PictureBox pictureBoxIO1;
        internal System.Windows.Forms.PictureBox pictureBoxIO4;
        internal System.Windows.Forms.PictureBox pictureBoxIO3;
        internal System.Windows.Forms.PictureBox pictureBoxIO2;
        internal System.Windows.Forms.Label labelIO;
        public System.Windows.Forms.CheckBox checkBoxI2CPolling;
        private System.Windows.Forms.Label labelI2CPolling;
        internal System.Windows.Forms.Label labelIOConfiguration;
        internal System.Windows.Forms.CheckBox checkBoxIO4Output;
        internal System.Windows.Forms.CheckBox checkBoxIO4Power;
        internal System.Windows.Forms.CheckBox checkBoxIO4Input;
        internal System.Windows.Forms.CheckBox checkBoxIO3Output;
        internal System.Windows.Forms.CheckBox checkBoxIO3Power;
        internal System.Windows.Forms.CheckBox checkBoxIO3Input;
        internal System.Windows.Forms.CheckBox checkBoxIO2Output;
        internal System.Windows.Forms.CheckBox checkBoxIO2Power;
        internal System.Windows.Forms.CheckBox checkBoxIO2Input;
        internal System.Windows.Forms.CheckBox checkBoxIO1Output;
        internal System.Windows.Forms.CheckBox checkBoxIO1Power;
        internal System.Windows.Forms.CheckBox checkBoxIO1Input;
        internal System.Windows.Forms.Label labelIO4;
        internal System.Windows.Forms.Label labelIO3;
        internal System.Windows.Forms.Label labelIO1;
        internal System.Windows.Forms.Label labelIO2;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelIRLocation;
        internal System.Windows.Forms.ComboBox comboBoxIRLocation;
        internal System.Windows.Forms.GroupBox LANGroupBox;
        internal System.Windows.Forms.Label labelUSBRESET;
        internal System.Windows.Forms.CheckBox checkBoxUSBVIDRESET;
        internal System.Windows.Forms.CheckBox checkBoxUSBHPDRESET;
        internal System.Windows.Forms.TabControl SystemTabs;
        private System.Windows.Forms.TabPage IRTab;
        internal System.Windows.Forms.Button ButtonIRClear;
        public System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        internal System.Windows.Forms.Label labelIRPulses;
        internal System.Windows.Forms.Label labelIRTimeSpan;



        /// <summary>
        /// Each argument is upper-cased before comparison, so "debug" and "Debug" both match DEBUG.
        /// Unknown arguments are ignored, and a repeated argument just sets the same flag again.
        /// </summary>
        public Form1(string[] args)
        {
            // Check for command line arguments 
            foreach (string str in args)
            {
                if (str.ToUpper() == "DEBUG")
                    DebugActive = true;
                if(str.ToUpper() == "ENABLE")
                    DebugEnable = true;
                if (str.ToUpper() == "PRO")
                    SerialNumberEnable = true;
                if(str.ToUpper() == "WRITE")
                    HDCPEncryptionEnable = true;
            }
            // Creates the controls declared above. No handler can touch them before this call.
            InitializeComponent();
        
            // Timing starts after the controls exist, not at process start.
            TElapsedStopWatch = new Stopwatch();
            TElapsedStopWatch.Start();

        }

        // When closing, close the USB device
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the window has closed, so the device handle is released even if the user
            // closes the form while connected.
            USBClass.USBCloseDevice();
        }


        /// <summary>
        /// Sends the name to the device on every change, so each typed character causes its own
        /// report.
        /// </summary>
        private void DeviceName_TextChanged(object sender, EventArgs e)
        {
            // Indexes both the padded name and the report; it stays below MAXDEVNAMELENGTH.
            UInt32 Idx;

            // Just leave if not connected 
            if (USBClass.USBGetSuccess == false)
                return;

            // While FormUpdating is true, text changes are not sent back to the device.
            if (USBClass.FormUpdating == false)
            {
                // Clears the red warning that KeyPress sets when the length limit is hit.
                DeviceName.BackColor = SystemColors.Window;

                // For example, "TV" becomes "TV" plus six spaces, so bytes 2 to 9 are 'T', 'V' and
                // then six 0x20 bytes. Text longer than eight characters is not cut here, but the
                // loop copies only the first eight. The cast to byte keeps the low eight bits of
                // each char.
                string PaddedName = DeviceName.Text.PadRight(MAXDEVNAMELENGTH, ' ');
                for (Idx = 0; Idx < MAXDEVNAMELENGTH; Idx++)
                    USBClass.OutputReport03[Idx + 2] = (byte)PaddedName[(int)Idx];
                // Index 1 carries the command code 0x40 for the name. Index 0 is not written here.
                USBClass.OutputReport03[1] = 0x40;
                // The report goes to whichever device index USBClass.SelectedUSBDevice currently
                // holds.
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            }
        }

        /// <summary>
        /// Once the text reaches eight characters, every key except backspace (char 8) is swallowed
        /// and the box turns red. Shorter text accepts the key and restores the normal color.
        /// </summary>
        private void DeviceName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DeviceName.Text.Length >= MAXDEVNAMELENGTH && e.KeyChar != 8)
            {
                e.Handled = true;
                DeviceName.BackColor = Color.Red;
            }
            else
            {
                e.Handled = false;
                DeviceName.BackColor = System.Drawing.SystemColors.Window;

            }
        }

        /// <summary>
        /// Leaving the box clears any red warning so it does not remain after focus moves.
        /// </summary>
        private void DeviceName_Leave(object sender, EventArgs e)
        {
            DeviceName.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Selecting everything on click lets a new serial number replace the old one in a single
        /// edit.
        /// </summary>
        private void SerialNumber_Click(object sender, EventArgs e)
        {
            SerialNumber.SelectAll();
        }

        /// <summary>
        /// Filters by key code rather than by character. Back is code 8, which is below Space, so
        /// the early return is what keeps backspace working. Delete is code 46 and would pass
        /// anyway.
        /// </summary>
        private void SerialNumber_KeyDown(object sender, KeyEventArgs e)
        {
         
            // Allow user to delete lost characters.
            if ((e.KeyCode == Keys.Back) || (e.KeyCode == Keys.Delete))
                return;

            // Suppresses the comma key, every code below Space (such as Enter and Tab) and every
            // code from Oemtilde upward. Letters, digits, keypad digits and arrow keys pass
            // through.
            if ((e.KeyCode == Keys.Oemcomma) || (e.KeyCode < Keys.Space) || (e.KeyCode >= Keys.Oemtilde))
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Sends the serial number on each change, but only while connected and while the form is
        /// not being filled in.
        /// </summary>
        private void SerialNumber_TextChanged(object sender, EventArgs e)
        {
            UInt32 Idx;

            // Just leave if not connected 
            if (USBClass.USBGetSuccess == false)
            {
                return;
            }

            if (USBClass.FormUpdating == false)
            {
                // An empty box sends nothing, so clearing the field never writes ten blanks to the
                // device.
                if (SerialNumber.Text.Length == 0)
                    return;

                // The text is right-aligned. For example, "12345" becomes five spaces followed by
                // "12345" in bytes 2 to 11. Longer text sends only its first ten characters.
                string PaddedSerial = SerialNumber.Text.PadLeft(MAXSERIALNUMBERLENGTH, ' ');
                // Send value to the device for writing the serial number
                for (Idx = 0; Idx < MAXSERIALNUMBERLENGTH; Idx++)
                    USBClass.OutputReport03[Idx + 2] = (byte)PaddedSerial[(int)Idx];
                // Command code 0x80 at index 1 marks the report as a serial-number write.
                USBClass.OutputReport03[1] = 0x80;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            }
        }

        /// <summary>
        /// idx is one-based; the HID call receives idx - 1. The product ID depends on
        /// USBDeviceMode: 1 selects PID_APPLICATION and any other value selects PID_BOOTLOADER.
        /// String type 4 is requested into a buffer of 260 characters, and the builder's capacity
        /// is one more than that.
        /// </summary>
        public StringBuilder GetSerialNumber(UInt32 idx)
        {
            StringBuilder RetValue = new StringBuilder(260 + 1);


            // Nicely request unique serial number explicitly, since we don't know if we
            // are in product mode yet.
            if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(idx - 1, USBClass.VID, (USBClass.USBDeviceMode == 1 ? USBClass.PID_APPLICATION : USBClass.PID_BOOTLOADER),
                                                    4, RetValue, 260) != 0)
            {
                // A nonzero status means failure. "Unknown" is appended after whatever the buffer
                // already holds.
                RetValue.Append("Unknown");
            }

            // Tabs and line breaks are removed so the value can be shown on a single line.
            RetValue.Replace("\t", "");
            RetValue.Replace("\r", "");
            RetValue.Replace("\n", "");

            if (SerialNumberEnable == true)
            {
                // The placeholder is replaced only on an exact, case-sensitive match of the whole
                // string.
                if (RetValue.ToString().CompareTo("NOTSET-YET") == 0)
                {
                    // The replacement needs exactly one attached device, so the new number cannot
                    // be applied to the wrong unit.
                    if (USBClass.USBDevicesAttached == 1)
                    {
                        // The new value is the whole number of seconds between now and the epoch.
                        // Converting the epoch to local time makes both ends local, so the count
                        // does not depend on the time zone. For example, exactly one million
                        // seconds after the epoch gives "1000000000"; in reality the value comes
                        // from the current clock.
                        RetValue.Replace("NOTSET-YET", ((int)(DateTime.Now - (new DateTime(1970, 1, 1)).ToLocalTime()).TotalSeconds).ToString());
                        // These two flags are the conditions SerialNumber_TextChanged checks, so a
                        // later change to the serial box will send the new number with command
                        // 0x80.
                        USBClass.FormUpdating = false;
                        USBClass.USBGetSuccess = true;
                        MessageBox.Show("Serial # Updated.\nCycle POWER ON DEVICE", PRODUCT_NAME + " Serial # Updated", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    }
                }
            }
            // Covers a device that reports an empty string, or one whose string held only tab, CR
            // or LF characters.
            if (RetValue.Length == 0)
                RetValue.Append("Unknown");

            return RetValue;
        }

        /// <summary>
        /// idx is one-based, as in GetSerialNumber. The device is opened, input report 1 is fetched
        /// and the device is closed again. The name is then taken from that report, and the report
        /// stays in the shared USBClass.InputReport01 buffer.
        /// </summary>
        public StringBuilder GetDeviceString(UInt32 idx)
        {
            // Device name is 8 characters
            StringBuilder RetValue = new StringBuilder(MAXDEVNAMELENGTH);
            Debug("GetDeviceString - ");

            // USBStatusCheck returning 0 counts as success. On any other result, nothing is read
            // and the method falls through to the "Unknown" fallback.
            if (USBClass.USBStatusCheck(SLAB_HID_DEVICE.Hid.Open(idx - 1, USBClass.VID, (USBClass.USBDeviceMode == 1 ? USBClass.PID_APPLICATION : USBClass.PID_BOOTLOADER), 512)) == 0)
            {
                // Applies to the read and write timeouts of the handle just opened.
                SLAB_HID_DEVICE.Hid.SetTimeouts(1000, 1000);

                // The first byte names the report to fetch, here report ID 0x01.
                USBClass.InputReport01[0] = 0x01;
                USBClass.USBStatusCheck(SLAB_HID_DEVICE.Hid.GetInputReport_Control(USBClass.InputReport01, USBClass.REPORT_SIZE));
                // The handle is closed before parsing. The copy in InputReport01 is all the rest
                // of the method uses.
                SLAB_HID_DEVICE.Hid.Close();

                // The name is bytes 13 to 20 of the report. Each byte becomes one char, and zero
                // bytes are kept as '\0' characters rather than trimmed.
                for (int i = 0; i < MAXDEVNAMELENGTH; i++)
                    RetValue.Append(Convert.ToChar(USBClass.InputReport01[i + 13]));

                // Debug information for Input Report 1
                Debug("Input Report #1 - ");
                // Dumps the bytes that were requested.
                for (int i = 0; i < USBClass.REPORT_SIZE; i++)
                    Debug(USBClass.InputReport01[i].ToString("X2") + " ");
                // Ends the hex dump line. Like the rest of Debug, it appears only when debug
                // output is active.
                Debug("\n");
            }

            // No delimiters allowed
            RetValue.Replace("\t", "");
            // Eight characters are appended after a successful open, so the builder is empty only
            // if the open failed or all eight bytes were tab, CR or LF.
            RetValue.Replace("\r", "");
            RetValue.Replace("\n", "");

            if (RetValue.Length == 0)
                RetValue.Append("Unknown");

            // Logs the final name, including "Unknown" when the read did not succeed.
            Debug(RetValue + "\n");

            return RetValue;
        }



        /// <summary>
        /// true unlocks the form according to USBDeviceMode, and false locks it. The false branch
        /// leaves ExportEDIDMenuItem, FactoryDefaultMenuItem, firmwareUpdateToolStripMenuItem and
        /// CommandGroupBox in whatever state they had before.
        /// </summary>
        public void FormAccess(bool type)
        {
            // true enables the form, false locks everything.
            if (type)
            {
                // Extra check do not remove unless we have an EX-HDU-Series
                if (USBClass.USBDeviceMode != 0)
                {
                    // Any nonzero mode gets the full set of device controls.
                    ControlGroup.Enabled = true;
                    ToolBarOpenButton.Enabled = true;
                    ToolBarSaveButton.Enabled = true;
                    EdidGroup.Visible = true;
                    StatusBoxGroup.Enabled = true;
                    ExportEDIDMenuItem.Enabled = true;

                    FactoryDefaultMenuItem.Enabled = true;
                    firmwareUpdateToolStripMenuItem.Enabled = true;
                    CommandGroupBox.Enabled = true;
                    SerialGroupBox.Enabled = true;
                    // Each of these three lists must hold at least one item by this point, or
                    // setting SelectedIndex to 0 throws.
                    FunctionList.SelectedIndex = 0;
                    ProtocolList.SelectedIndex = 0;
                    comboBoxIRProtocol.SelectedIndex = 0;
                }
                else
                {
                    // Mode 0 hides or disables the device controls. It is a mode in which the HID
                    // calls above use PID_BOOTLOADER.
                    ControlGroup.Enabled = false;
                    ToolBarOpenButton.Enabled = false;
                    ToolBarSaveButton.Enabled = false;
                    EdidGroup.Visible = false;
                    StatusBoxGroup.Enabled = false;
                    ExportEDIDMenuItem.Enabled = false;

                    FactoryDefaultMenuItem.Enabled = false;
                    // Firmware update stays available in mode 0, unlike the other device controls.
                    firmwareUpdateToolStripMenuItem.Enabled = true;
                    CommandGroupBox.Enabled = false;
                    SerialGroupBox.Enabled = false;
                }
                // In both unlocked modes, the debug group and the Tools dropdown are usable.
                ADGroup.Enabled = true;
                ToolBarToolsButton.Enabled = true;
            }
            else
            {
                // Locking also disables the Tools dropdown, which covers every item under it
                // regardless of each item's own Enabled value.
                ControlGroup.Enabled = false;
                ADGroup.Enabled = false;
                ToolBarOpenButton.Enabled = false;
                ToolBarSaveButton.Enabled = false;
                ToolBarToolsButton.Enabled = false;
                EdidGroup.Visible = false;
                StatusBoxGroup.Enabled = false;
                SerialGroupBox.Enabled = false;
            }
        }

        public void ShowSystemLog()
        {
            // Only AutoSize changes here; no control's visibility is touched.
            this.AutoSize = true;
                
        }

        public void HideSystemLog()
        {
            // Switching AutoSize off keeps the form at its set size instead of fitting its
            // contents.
            this.AutoSize = false;
            
        }

        private void SystemLogClearButton_Click(object sender, EventArgs e)
        {
            // Clears the log text, then every chart series, then rebuilds through InitializeTable,
            // so the log and chart restart together.
            SystemLog.Clear();
            chart1.Series.Clear();
            InitializeTable();

        }

        /// <summary>
        /// Text is appended only when the DEBUG argument was given and the OutputEnabled box is
        /// checked. Otherwise the message is discarded, not buffered.
        /// </summary>
        public void Debug(string msg)
        {
            if (DebugActive == true)
            {
                if (OutputEnabled.Checked == true)
                    SystemLog.AppendText(msg);
            }
        }

        private void GetInputReportButton_Click(object sender, EventArgs e)
        {
            // Requests a report from the currently selected device, passing this program's
            // firmware revision constant.
            USBClass.USBGetReport(USBClass.SelectedUSBDevice, FIRMWARE_VER);
        }

        /// <summary>
        /// Does nothing when not connected. The confirmation defaults to No (Button2), so pressing
        /// Enter does not reset the unit.
        /// </summary>
        private void FactoryDefaultButton_Click(object sender, EventArgs e)
        {
            if (USBClass.USBGetSuccess == false)
                return;


            if (MessageBox.Show("Set Unit to Factory Defaults?", "Factory Defaults?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The form is locked before the reset command is sent, so no further edits reach
                // the device during the reset.
                FormAccess(false);

                // Send Code to firmware to do soft reset 
                USBClass.OutputReport03[1] = 0x01;
                // Command code 0x01 at index 1 requests the reset. The rest of OutputReport03
                // keeps whatever the previous send left there.
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);

                // Resets the stored device count to zero.
                USBClass.LastUSBDevicesFound = 0;
                // Clears all configuration strings.
                for (int i = 0; i < MAXRS232STRINGS; i++)
                    ConfigString[i] = "";

                ConfigRTB.Text = "";

            }
            
        }

        /// <summary>
        /// Builds the three lines of the About box: the software version, the firmware version
        /// taken from the last input report, and the serial number decoded as an epoch time.
        /// </summary>
        private void ToolBarHelpButton_Click(object sender, EventArgs e)
        {
           
            string FirmwareVersion, SerialNumberDecode;
            DateTime SerialNumberValue;

            try
            {
                  // Reads the serial number as seconds since the epoch, the same form
                  // GetSerialNumber generates. For example, "86400" decodes to one day after the
                  // epoch, followed by "(86400)".
                  SerialNumberValue = new System.DateTime(1970, 1, 1, 0, 0, 0);
                    SerialNumberValue = SerialNumberValue.AddSeconds(Convert.ToDouble(SerialNumber.Text));
                    SerialNumberDecode = SerialNumberValue.ToString() + " - (" + SerialNumber.Text + ")";
                    
            }
            catch
            {
                // Non-numeric text, or a value too large for AddSeconds, throws. The raw text is
                // then shown unchanged.
                SerialNumberDecode = SerialNumber.Text;
            }
            

            // The version byte sits at a different offset depending on the mode: byte 1 when the
            // mode is nonzero and byte 6 when it is 0. The byte is taken from whatever
            // InputReport01 last received.
            if (USBClass.USBDeviceMode != 0)
            {
                // The high nibble becomes the major digit and the low nibble the minor digit, both
                // in hex. For example, 0x12 gives "1.2" and 0x1A gives "1.A".
                FirmwareVersion = (USBClass.InputReport01[1] >> 4).ToString("X");
                FirmwareVersion += "." + (USBClass.InputReport01[1] & 0x0F).ToString("X");
            }
            else
            {
                FirmwareVersion = (USBClass.InputReport01[6] >> 4).ToString("X");
                FirmwareVersion += "." + (USBClass.InputReport01[6] & 0x0F).ToString("X");
            }

             // The using block disposes the dialog once ShowDialog returns.
             using (frmAbout MyAbout = new frmAbout("Software - " + SOFTWARE_VERSION, "Firmware - V" + FirmwareVersion, "Serial # - " + SerialNumberDecode))
            {
                MyAbout.ShowDialog();
            }

        }


    }
}
