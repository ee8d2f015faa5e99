/*
 * Builds a grid with hex row and column labels, runs the startup sequence that finds attached USB
 * devices, and turns user changes on the settings controls into command reports for the selected
 * device. Most device handlers follow one path: they return early unless USBClass.USBGetSuccess is
 * set and USBClass.FormUpdating is clear, write a command code to OutputReport03[1] and any
 * argument bytes after it, then call USBSendReport for SelectedUSBDevice. FormUpdating is the
 * shared flag that lets code fill controls without sending each change back to the device. A
 * second group decodes stored configuration strings, packed as typed records, into a coloured
 * listing in ConfigRTB and shows the entry fields that match each record type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Permissions;

using Microsoft.Win32;

namespace GUI {
	public partial class Form1: Form {
		// InitializeTable method
		public void InitializeTable() {
			// Any exception while building the grid is caught below and shown in LabelUSBError, so
			// a failure leaves the grid partly built but does not stop form loading.
			try {
				// Bold font definition
				DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
				// Bold copy of the form font, used for the label column and the grid; f below is
				// the same face one point smaller for the data rows.
				headerStyle.Font = new Font(Font, FontStyle.Bold);
				// Font definition
				Font f = new Font(Font.Name, Font.Size - 1f, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);

				// Layout is suspended while the 17 columns and 16 rows are rebuilt, and
				// ResumeLayout(true) at the end applies everything in one pass.
				BinInfo.SuspendLayout();

				// Reset columns
				BinInfo.Columns.Clear();

				// Reset rows
				BinInfo.Rows.Clear();

				// Reset ColumnCount
				BinInfo.ColumnCount = 0;

				// Add Column and set attributes
				BinInfo.Columns.Add("", "");
				// The grid width is split into 17 equal integer columns; for a width of 350 each
				// column gets 20 pixels and the leftover 10 are unused.
				BinInfo.Columns[0].Width = BinInfo.Width / 17;
				BinInfo.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
				// Column 0 serves as the row label column, so it gets the control background and,
				// like the other columns, cannot be sorted.
				BinInfo.Columns[0].DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Control);
				// The whole grid is set to bold here; each row's default font is then replaced by
				// the smaller f further down.
				BinInfo.Font = headerStyle.Font;

				// Data columns 1 to 16 are headed with column index minus one in two hex digits,
				// so column 1 reads "00" and column 16 reads "0F".
				for (int i = 1; i < 17; i++) {
					// Add Column and set attributes
					BinInfo.Columns.Add("", (i-1).ToString("X2"));
					BinInfo.Columns[i].Width = BinInfo.Width / 17;
					BinInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				}

				// Add rows
				BinInfo.RowCount = 16;

				// Moves the current cell to the first data cell (column 1, row 0) and opens it for
				// editing with its text selected; EndEdit below closes that edit before layout
				// resumes.
				BinInfo.CurrentCell = BinInfo[1, 0];
				BinInfo.BeginEdit(true);

				// Row Header Column Settings
				for (int i = 0; i < 16; i++) {
					// Disable function of Row Header Column
					BinInfo.Rows[i].Cells[0].Style = headerStyle;
					// Rows are labelled 00 to 0F, so with the column headers each of the 256 data
					// cells is named by two hex digits, for example row 0A under header 03.
					BinInfo.Rows[i].Cells[0].Value = i.ToString("X2");
					BinInfo.Rows[i].Cells[0].Style.WrapMode = DataGridViewTriState.False;
					BinInfo.Rows[i].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
					BinInfo.Rows[i].DefaultCellStyle.Font = f;
					// The height is divided by 17f and truncated, so a 340 pixel grid gives rows
					// of 20 pixels.
					BinInfo.Rows[i].Height = (int)(BinInfo.Height / 17f);
				}

				// Removes the highlight left on the current cell so the grid starts with nothing
				// selected.
				BinInfo.ClearSelection();

				BinInfo.EndEdit();

				BinInfo.ResumeLayout(true);
			}
			catch (Exception error) {
				// A red label with the exception text is the only sign that the grid failed to
				// build.
				LabelUSBError.BackColor = Color.Red;
				LabelUSBError.Text = "EDID Init Error" + error.ToString();
			}
		}

		// Form1_Load Method
		private void Form1_Load(object sender, EventArgs e) {
			// Holds the device count read after the connection check below.
			uint devices = 0;

			// Check to ensure only one instance of the UGUI program is running
			CheckInstance();

			// Setup EX-HDU-R only USB functions
			USBClass.USBInit(this);

			// Initialize firmware upgrade parameters
			frmUpgrade.FormInit(this);

			// Display UGUI version
			LabelVERSION.Text = SOFTWARE_VERSION;

			// Device not connected yet
			ControlsGroup.Enabled = false;
			// Everything that talks to a device starts disabled because no device has been opened
			// yet.
			GetInputReportButton.Enabled = false;
			FormAccess(false);

			// Hide dev selector box
			DevSelector.Visible = false;
			// The serial number box stays hidden unless SerialNumberEnable shows it again below.
			SerialNumber.Visible = false;

			HideSystemLog();

			// In debug mode the system log and the second serial port's baud and parity controls
			// are shown; otherwise the debug, HDCP, EDID and IR tabs are removed by key and are no
			// longer in TabPages.
			if (DebugActive) {
				ShowSystemLog();

				RS232UIBaudRate.Visible = true;
				RS232UIParity.Visible = true;
				labelPortUI.Visible = true;
				LabelRS232UIBaudRate.Visible = true;
				LabelRS232UIParity.Visible = true;
			}
			else {
				SystemTabs.TabPages.RemoveByKey("DebugTab");
				SystemTabs.TabPages.RemoveByKey("HDCPTab");
				SystemTabs.TabPages.RemoveByKey("EDID1Tab");
				SystemTabs.TabPages.RemoveByKey("EDID2Tab");

				SystemTabs.TabPages.RemoveByKey("IRTab");
			}

			// Output is turned on with a 500 interval only when both DebugActive and DebugEnable
			// are set.
			if ((DebugActive) && (DebugEnable)) {
				OutputEnabled.Checked = true;
				TimerInterval.Value = 500;
			}

			if (SerialNumberEnable)
			{
				SerialNumber.Visible = true;
			}

			if (HDCPEncryptionEnable)
			{
				LabelEncryption.Visible = true;
				Encryption.Visible = true;
			}
			
			// Update Connection Status
			USBClass.USBConnectionCheck();

			// The count is read after USBConnectionCheck so it reflects devices present now.
			devices = USBClass.USBDevicesAttached;

			// More than 1?
			if (devices > 1) {
				// Disable FW commands - no support for multiple devices
				DeviceName.Enabled = false;
				// With several devices attached, the device name, serial number and factory
				// default controls are disabled, as the comment above says only one device is
				// supported for these.
				SerialNumber.Enabled = false;
				FactoryDefaultMenuItem.Enabled = false;

				RefreshDevSelector();
				// Stores the count that the selector list was just built from.
				USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;

				// SelectedUSBDevice is 1-based while the combo index is 0-based, so device 2 is
				// item 1.
				DevSelector.SelectedIndex = (int) USBClass.SelectedUSBDevice - 1;
			}

			// The grid is built after the tab set is final and before the timer starts.
			InitializeTable();

			// Initiate USB timer
			timer1.Enabled = true;
			// This status text stays until the timer's scan updates it.
			LabelUSBStatus.Text = "Scanning for Hardware...";

			// create tool tip for control group buttons
			ControlGroupToolTip = new ToolTip();
			ControlGroupToolTip.SetToolTip(GroupBoxControl, "'Master/Slave Mode' - Indicates the current mode of the RS232 Port.\n\n");

			// create tooltip for group tab's group boxes (displays 1 set of tooltips for all group boxes)
			GroupBoxControlToolTip = new ToolTip();
			// Each group box gets its own ToolTip instance holding one long text that covers every
			// control in that box.
			GroupBoxControlToolTip.SetToolTip(GroupBoxControl, "Master/Slave Mode\n Master - controls other RS232 devices.\n Slave  - can be controlled via RS232.\n\nStatus Polling\n Enabled will poll status at periodic interval.\n\nColor Space\n Sets desired color space.\n\nIO Configuration\n Sets IO Lines to desired configuration.\n\nAuto Detection Method\n Disabled - No action taken.\n Video    - Video from SOURCE controls action with optional OFF time-out.\n\nAuto\n Shows current AUTO mode state. Must be enabled for actions to occur.\n\nOff Delay\n The delay in minutes before Auto Detection outputs the preprogrammed RS232 string\n after loss of SOURCE signal.\n");

			// create tooltip for status group tab's group boxes (displays 1 set of tooltips for all group boxes)
			StatusGroupToolTip = new ToolTip();
			StatusGroupToolTip.SetToolTip(StatusBoxGroup, "Video / HDCP\n 'No Video' indicates no video is being received from the SOURCE.\n 'HDCP On' indicates video received is HDCP encrypted.\n 'HDCP Off' indicates video received is not HDCP encrypted.\n\nSink Output\n 'Disconnected' or 'Connected shows the status of the HDMI output connector HPD Line.\n\nTerminal Strip\n Shows the IO line state on the terminal strip. Click on switch to change.\n\nColor Space\n Shows the current color space setting.\n\nVideo Info\n Shows the current resolution.\n");

			// create tooltip for misc tab's group boxes (displays 1 set of tooltips for all group boxes)
			MiscGroupBoxToolTip = new ToolTip();
			MiscGroupBoxToolTip.SetToolTip(SerialGroupBox, "Terminal Strip\n'Baud'   - Sets the Baud Rate for the Serial Port.\n'Parity' - Sets the Parity for Serial Port.\n'Delay'  - Sets the time delay between characters. This can also be used\n           to simulate 2 stop bits rather than just 1 stop bit or for slower devices.\n\nRJ45 Port (if installed)\n'Baud'   - Sets the Baud Rate for the RJ45 Port.\n'Parity' - Sets the Parity for Serial RJ45 Port.\n\nUSB Reset\n'HPD'   - Check to reset USB on HPD\n'Video' - Check to reset USB on VIDEO.\n");

			// create tooltip for LAN tab's group boxes (displays 1 set of tooltips for all group boxes)
			LanGroupBoxToolTip = new ToolTip();
			LanGroupBoxToolTip.SetToolTip(LANGroupBox, "Local Area Network\n'IP Address' - Sets or displays current network IP Address.\n'Subnet Mask' - Sets or displays current network Subnet Mask.\n'Gateway' - Sets or displays current network Gateway.\n\n'Update' - Click to update network settings after making changes.\n'DHCP On/Off' - Click to enable or disable DHCP.\n");
		}

		// RefreshDevSelector Method
		private void RefreshDevSelector() {
			StringBuilder MySbName;
			// Capacity 261 leaves room beyond the 260 length passed to HidDevice_GetHidString.
			StringBuilder MySbPath = new StringBuilder(261);

			// The list is cleared and rebuilt on every call, so item order always follows device
			// index.
			DevSelector.Visible = true;
			DevSelector.Items.Clear();

			uint devices = USBClass.USBDevicesAttached;

			// Fill device list with all attached devices
			for (uint d = 1; d <= devices; d++)	{
				// See if we can grab the next device description data
				if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(d - 1, USBClass.VID, ((USBClass.USBDeviceMode == 1) ? USBClass.PID_APPLICATION : USBClass.PID_BOOTLOADER), 6, MySbPath, 260) != 0) {
					// A nonzero return is treated as failure and the entry reads "Unknown"; the
					// PID asked for is the application PID when USBDeviceMode is 1 and the
					// bootloader PID otherwise, with device index d - 1 because the loop counts
					// from 1.
					MySbPath.Clear().Append("Unknown");
				}
				// Strip out any unwanted special characters from string
				MySbPath.Replace("\t", "");
				MySbPath.Replace("\n", "");
				MySbPath.Replace("\r", "");
				// If string is empty
				if (MySbPath.Length == 0) {
					// An empty string after stripping also becomes "Unknown", so no item starts
					// with a bare separator.
					MySbPath.Append("Unknown");
				}

				// Get device name
				MySbName = GetDeviceString(d);

				// Add item to Device selector
				DevSelector.Items.Add(MySbPath + " - " + MySbName);
			}
		}

		// DevSelector_SelectedIndexChanged Method
		private void DevSelector_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			// Close device before changing
			USBClass.USBCloseDevice();

			// The device is closed just above before the selection changes; item k maps to device
			// k + 1 because RefreshDevSelector adds devices in order starting at 1.
			USBClass.SelectedUSBDevice = (uint)(DevSelector.SelectedIndex + 1);
			
			// Set flag to let controls know form is updating
			USBClass.FormUpdating = true;

			// Update Serial Number
			SerialNumber.Text = GetSerialNumber((uint)(DevSelector.SelectedIndex + 1)).ToString();

			// Shows the number of attached devices, not the selected one.
			LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached;
			// A new selection clears any earlier error colour.
			LabelUSBError.BackColor = SystemColors.Control;

			// Ready for update requests to controls
			USBClass.FormUpdating = false;
		}

		// Encryption_CheckChanged Event method
		private void Encryption_CheckChanged(System.Object sender, System.EventArgs e) {
			// Nothing is sent until a USB read has succeeded, and nothing is sent while
			// FormUpdating marks the change as coming from code filling the form.
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("Encryption Selected\n");
				// Only the command byte is set; the checkbox state itself is not read or sent
				// here.
				USBClass.OutputReport03[1] = (int)Commands.MOD;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// checkBoxI2CPolling_CheckChanged Event method
		private void checkBoxI2CPolling_CheckChanged(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("I2C Polling Changed\n");
				// Like the encryption handler, this sends the command code with no argument byte.
				USBClass.OutputReport03[1] = (int)Commands.I2C_TYPEMATIC;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// ConfigLine_CheckChanged Event method
		private void ConfigLine_CheckChanged(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				// One handler serves every IO mode checkbox; each must be named checkBoxIO, one
				// digit and a mode word, and carry its line number in Tag.
				CheckBox MyContainer = (CheckBox)sender;

				Debug("Configuration Check Changed\n");
				USBClass.OutputReport03[1] = (int)Commands.IOCONFIG;

				// The Tag text is parsed as an integer and sent as the IO line number in byte 2.
				USBClass.OutputReport03[2] = (byte)int.Parse(MyContainer.Tag.ToString());

				// Regex.Split keeps captured groups, so "checkBoxIO2Power" splits into "",
				// "checkBoxIO", "2", "Power", "" and element 3 is the mode word.
				switch (Regex.Split(MyContainer.Name, "(checkBoxIO)(\\d)(.*?)$")[3]) {
					case "Input":
					default:
						// "Input" and any unrecognised mode word both send 0.
						USBClass.OutputReport03[3] = 0;
						break;
					case "Power":
						USBClass.OutputReport03[3] = 1;
						break;
					case "Output":
						USBClass.OutputReport03[3] = 2;
						break;
				}
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// pictureBoxIO_Click Event method
		private void pictureBoxIO_Click(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				// Each IO picture box's Tag holds "line,state" with one digit for each, for
				// example "3,1".
				PictureBox MyContainer = (PictureBox)sender;

				Debug("IO Dip Clicked\n");
				USBClass.OutputReport03[1] = (int)Commands.IOSTATUS;

				// For "3,1" the split gives "", "3", "1", "", so element 1 is the line number sent
				// in byte 2.
				USBClass.OutputReport03[2] = (byte)int.Parse(Regex.Split(MyContainer.Tag.ToString(), "(\\d),(\\d)$")[1]);

				// Element 2 is the state digit: "1" sends ON and anything else sends OFF.
				switch (Regex.Split(MyContainer.Tag.ToString(), "(\\d),(\\d)$")[2]) {
					case "0":
						USBClass.OutputReport03[3] = (int)IOConfig.OFF;
						break;
					case "1":
						USBClass.OutputReport03[3] = (int)IOConfig.ON;
						break;
					default:
						USBClass.OutputReport03[3] = (int)IOConfig.OFF;
						break;
				}
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// RS232Parity_SelectedIndexCommitted Event method
		private void RS232Parity_SelectedIndexCommitted(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("RS232 Parity Changed\n");
				USBClass.OutputReport03[1] = (int)Commands.SER1_PARITY;

				// The parity list index is sent as is, so the first entry sends 0.
				USBClass.OutputReport03[2] = (byte)RS232Parity.SelectedIndex;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// numericUpDownRS232Delay_ValueChanged Event method
		private void numericUpDownRS232Delay_ValueChanged(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("RS232 Delay Changed\n");
				USBClass.OutputReport03[1] = (int)Commands.SER1_CDELAY;

				// The decimal value is truncated to a byte, and a value outside 0 to 255 throws
				// OverflowException, so the control's range must stay within a byte.
				USBClass.OutputReport03[2] = (byte)numericUpRS232Delay.Value;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// RS232BaudRate_SelectedIndexCommitted Event method
		private void RS232BaudRate_SelectedIndexCommitted(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("RS232 Baud Changed\n");
				USBClass.OutputReport03[1] = (int)Commands.SER1_BAUD;

				// The baud index is sent plus one, so the first list entry sends 1, unlike parity
				// which starts at 0.
				USBClass.OutputReport03[2] = (byte)(RS232BaudRate.SelectedIndex + 1);
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// RS232UIParity_SelectedIndexCommitted Event method
		private void RS232UIParity_SelectedIndexCommitted(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("RS232 Parity Changed\n");
				USBClass.OutputReport03[1] = (int)Commands.SER2_PARITY;

				// Same encoding as the first port's parity, but with the SER2 command.
				USBClass.OutputReport03[2] = (byte)RS232UIParity.SelectedIndex;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// RS232UIBaudRate_SelectedIndexCommitted Event method
		private void RS232UIBaudRate_SelectedIndexCommitted(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("RS232 Baud Changed\n");
				USBClass.OutputReport03[1] = (int)Commands.SER2_BAUD;

				// Same plus-one encoding as the first port's baud, but with the SER2 command.
				USBClass.OutputReport03[2] = (byte)(RS232UIBaudRate.SelectedIndex + 1);
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// checkBoxUSBHPDRESET_CheckChanged Event method
		private void checkBoxUSBHPDRESET_CheckChanged(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("USB HPD RESET Selected\n");
				USBClass.OutputReport03[1] = (int)Commands.USB_HPDCHECK;

				// Only the command code is sent; the checked state is not read here.
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// checkBoxUSBVIDRESET_CheckChanged Event method
		private void checkBoxUSBVIDRESET_CheckChanged(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("USB Video RESET Selected\n");
				USBClass.OutputReport03[1] = (int)Commands.USB_VIDEOCHECK;

				// As with HPD reset, the command goes out without the checkbox state.
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// Method to decode config string into empty characters
		public string DecodeRS232String(string Input) {
			// Walks the typed records in Input and returns the prefix ending after the last record
			// it recognises; s marks that end and i the read position.
			char[] ConfigBytes;
			int i = 0;
			int s = 0;

			// Convert string in bytearray
			ConfigBytes = Input.ToCharArray();

			// For empty input the loop is skipped and s stays 0.
			if (ConfigBytes.Length > 0) {
				i = 0;
				// Read it all
				do {
					// A 0 type byte or any type not listed ends the walk, which cuts trailing
					// padding.
					switch ((int)ConfigBytes[i]) {
						case 0:
						default:
							i = ConfigBytes.Length;
							break;
						case 1:
						case 3:
						case 4:
						case 5:
							// The left i is read before the inner (i += 1) runs, so the result is
							// old i + 2 + length and the inner increment is overwritten; for bytes
							// 1, 3, 'a', 'b', 'c' at i = 0 the next record starts at 5.
							i += 2 + ConfigBytes[(i += 1)];
							s = i;
							break;
						case 2:
							// Delay records are a fixed three bytes: type and two values.
							i += 3;
							s = i;
							break;
						case 6:
							// IR record length depends on the protocol byte after the type: 0–4
							// give four bytes, 5–7 five, 8 two, 9 three, and any other value four.
							switch ((int)ConfigBytes[i + 1]) {
								case 0:
								case 1:
								case 2:
								case 3:
								case 4:
									i += 4;
									break;
								case 5:
								case 6:
								case 7:
									i += 5;
									break;
								case 8:
									i += 2;
									break;
								case 9:
									i += 3;
									break;
								default:
									i += 4;
									break;
							}
							s = i;
							break;
					}
				}
				while (i < ConfigBytes.Length);
			}
			// The string is cut at s, keeping only whole recognised records.
			return new string(ConfigBytes).Substring(0, s);
		}

		// Method to decode string to display
		public int GetStringContent(int idx) {
			// Returns the index just past the last rendered record, or 0 when the slot is null.
			int protlen = 0;

			if (ConfigString[idx] != null) {
				char ConfigByte;
				int length = 0;
				int i = 0;

				// Only the padding after the last whole record is cut, so a record's own 0x00 data
				// byte stays and a slot that is all NULs shows nothing and returns 0.
				ConfigBytes = DecodeRS232String(ConfigString[idx]).ToCharArray();
				// ConfigBytes is the form's field, not a local, so the decoded bytes remain on the
				// form after this call; the text box is cleared before each listing.
				ConfigRTB.Text = "";

				if (ConfigBytes.Length > 0) {
					i = 0;
					// Read it all
					do {
						// The first switch prints a blue label for the record type and steps past
						// the type byte, except for delay, which keeps i on the type byte.
						ConfigByte = ConfigBytes[i];

						switch ((int)ConfigByte) {
							case 1:
								ConfigRTB.SelectionColor = Color.Blue;
								ConfigRTB.AppendText(" Serial - ");
								ConfigRTB.SelectionColor = Color.Black;
								i++;
								break;
							case 2:
								ConfigRTB.SelectionColor = Color.Blue;
								ConfigRTB.AppendText(" Delay - ");
								ConfigRTB.SelectionColor = Color.Black;
								// i is not advanced here because the delay case below reads its
								// values at i + 1 and i + 2.
								break;
							case 3:
								ConfigRTB.SelectionColor = Color.Blue;
								ConfigRTB.AppendText(" Serial (UI) - ");
								ConfigRTB.SelectionColor = Color.Black;
								i++;
								break;
							case 4:
								ConfigRTB.SelectionColor = Color.Blue;
								ConfigRTB.AppendText(" Command - ");
								ConfigRTB.SelectionColor = Color.Black;
								i++;
								break;
							case 5:
								ConfigRTB.SelectionColor = Color.Blue;
								ConfigRTB.AppendText(" Serial (HDBT) - ");
								ConfigRTB.SelectionColor = Color.Black;
								i++;
								break;
							case 6:
								ConfigRTB.SelectionColor = Color.Blue;
								ConfigRTB.AppendText(" IR - ");
								ConfigRTB.SelectionColor = Color.Black;
								i++;
								break;
						}
						switch ((int)ConfigByte) {
							case 1:
							case 3:
							case 4:
							case 5:
								// The byte after the type is the payload length, and the payload
								// follows it.
								length = ConfigBytes[i++];

								for (int ii = i; ii < (i + length); ii++) {
									// Control characters and bytes above 127 print as &h and two
									// hex digits on a yellow, bold, underlined run; for payload
									// 'A', 0x0D the text is "A&h0D".
									if (Char.IsControl(ConfigBytes[ii]) || (ConfigBytes[ii] > 127)) {
										ConfigRTB.AppendText("&h");
										ConfigRTB.SelectionBackColor = Color.Yellow;
										ConfigRTB.SelectionFont = new Font(ConfigRTB.Font, FontStyle.Underline | FontStyle.Bold);
										ConfigRTB.AppendText(Convert.ToByte(ConfigBytes[ii]).ToString("X2"));
										ConfigRTB.SelectionBackColor = Control.DefaultBackColor;
										ConfigRTB.SelectionFont = new Font(ConfigRTB.Font, FontStyle.Regular);
									}
									else {
										ConfigRTB.AppendText(ConfigBytes[ii].ToString());
									}
								}
								i = i + length;

								break;
							case 2:
								// The two delay bytes print as two-digit decimals separated by a
								// colon; bytes 2, 1, 30 give "01:30".
								ConfigRTB.AppendText(Convert.ToInt16(ConfigBytes[i + 1]).ToString("00") + ":" + Convert.ToInt16(ConfigBytes[i + 2]).ToString("00"));
								i += 3;
								break;
							case 6:
								// The protocol byte picks how many data bytes follow.
								int protocol = ConfigBytes[i++];

								// NEC JVC SHARP RCA RC5
								if ((protocol >= 0) && (protocol <= 4)) {
									switch (protocol) {
										case 0:
											ConfigRTB.AppendText("NEC-");
											break;
										case 1:
											ConfigRTB.AppendText("JVC-");
											break;
										case 2:
											ConfigRTB.AppendText("Sharp-");
											break;
										case 3:
											ConfigRTB.AppendText("RCA-");
											break;
										case 4:
											ConfigRTB.AppendText("RC5-");
											break;
									}
									// Protocols 0 to 4 carry two data bytes, printed as hex.
									ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i]).ToString("X2") + ", ");
									ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i + 1]).ToString("X2"));
									i += 2;
									// This break leaves the outer case 6, so the second switch
									// below is skipped.
									break;
								}

								// Sony NEC-EXT SAMSUNG
								switch (protocol) {
									case 5:
										ConfigRTB.AppendText("Sony-");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i]).ToString("X2") + ", ");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i + 1]).ToString("X2") + ", ");
										// Protocols 5 to 7 carry three data bytes.
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i + 2]).ToString("X2"));
										i = i + 3;
										break;
									case 6:
										ConfigRTB.AppendText("NEC Ext-");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i]).ToString("X2") + ", ");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i + 1]).ToString("X2") + ", ");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i + 2]).ToString("X2"));
										i = i + 3;
										break;
									case 7:
										ConfigRTB.AppendText("Samsung-");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i]).ToString("X2") + ", ");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i + 1]).ToString("X2") + ", ");
										ConfigRTB.AppendText("0x" + Convert.ToInt16(ConfigBytes[i + 2]).ToString("X2"));
										i = i + 3;
										break;
									case 8:
										// "Not Used" has no data bytes, so i stays just past the
										// protocol byte.
										ConfigRTB.AppendText("Not Used-");
										break;
									case 9:
										ConfigRTB.AppendText("Learned-");
										// A learned entry has one byte, printed in decimal.
										ConfigRTB.AppendText(Convert.ToInt16(ConfigBytes[i]).ToString());
										i++;
										break;
								}
								break;
							default:
								// A type byte outside 1 to 6 ends the listing.
								i = ConfigBytes.Length;
								break;
						}
						// Updated after every record, so the return value covers all rendered
						// records.
						protlen = i;

					}
					while (i < ConfigBytes.Length);
				}
			}
			else {
				// A null slot leaves the box empty and the method returns 0.
				ConfigRTB.Text = "";
			}
			return protlen;
		}

		// update Button Info box based
		internal void UpdateButtonInfo() {
			// FunctionList entries pair up with the combo pairs: index k uses BF and BG number k /
			// 2, so 6 and 7 both use BF3 and BG3; -1 is treated like 0, and any index above 15
			// leaves the label unchanged.
			switch (FunctionList.SelectedIndex) {
				case -1:
				case 0:
				case 1:
					// A combo with no selection shows its first item instead of throwing on index
					// -1.
					labelButtonInfo.Text = ("Function: " + BF0.Items[(BF0.SelectedIndex != -1) ? BF0.SelectedIndex : 0] + "\nGroup   : " + BG0.Items[(BG0.SelectedIndex != -1) ? BG0.SelectedIndex : 0]);
					break;
				case 2:
				case 3:
					labelButtonInfo.Text = ("Function: " + BF1.Items[(BF1.SelectedIndex != -1) ? BF1.SelectedIndex : 0] + "\nGroup   : " + BG1.Items[(BG1.SelectedIndex != -1) ? BG1.SelectedIndex : 0]);
					break;
				case 4:
				case 5:
					labelButtonInfo.Text = ("Function: " + BF2.Items[(BF2.SelectedIndex != -1) ? BF2.SelectedIndex : 0] + "\nGroup   : " + BG2.Items[(BG2.SelectedIndex != -1) ? BG2.SelectedIndex : 0]);
					break;
				case 6:
				case 7:
					labelButtonInfo.Text = ("Function: " + BF3.Items[(BF3.SelectedIndex != -1) ? BF3.SelectedIndex : 0] + "\nGroup   : " + BG3.Items[(BG3.SelectedIndex != -1) ? BG3.SelectedIndex : 0]);
					break;
				case 8:
                case 9:
					labelButtonInfo.Text = ("Function: " + BF4.Items[(BF4.SelectedIndex != -1) ? BF4.SelectedIndex : 0] + "\nGroup   : " + BG4.Items[(BG4.SelectedIndex != -1) ? BG4.SelectedIndex : 0]);
					break;
				case 10:
				case 11:
					labelButtonInfo.Text = ("Function: " + BF5.Items[(BF5.SelectedIndex != -1) ? BF5.SelectedIndex : 0] + "\nGroup   : " + BG5.Items[(BG5.SelectedIndex != -1) ? BG5.SelectedIndex : 0]);
					break;
				case 12:
				case 13:
					labelButtonInfo.Text = ("Function: " + BF6.Items[(BF6.SelectedIndex != -1) ? BF6.SelectedIndex : 0] + "\nGroup   : " + BG6.Items[(BG6.SelectedIndex != -1) ? BG6.SelectedIndex : 0]);
					break;
				case 14:
				case 15:
					labelButtonInfo.Text = ("Function: " + BF7.Items[(BF7.SelectedIndex != -1) ? BF7.SelectedIndex : 0] + "\nGroup   : " + BG7.Items[(BG7.SelectedIndex != -1) ? BG7.SelectedIndex : 0]);
					break;
			}
		}

		// FunctionList_SelectedIndexChanged Event method
		private void FunctionList_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			// Only a valid selection with stored content is rendered; otherwise ConfigRTB keeps
			// whatever it showed before.
			if ((FunctionList.SelectedIndex >= 0) && (ConfigString[FunctionList.SelectedIndex] != null)) {
				GetStringContent(FunctionList.SelectedIndex);
			}

			// Button info is refreshed on every selection change, even when no content is
			// rendered.
			UpdateButtonInfo();
		}

		// ProtocolList_SelectedIndexChanged Event method
		private void ProtocolList_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			string protocolName = ProtocolList.Text;

			// Chosen by display text; the serial variants and any unknown text share the serial
			// layout with the serial insert button.
			switch (protocolName) {
				case "Serial":
				case "Serial(UI)":
				case "Serial(HDBT)":
				default:
					LabelSerialDelay.Visible = false;
					SerialDelayTimeMM.Visible = false;
					SerialDelayTimeSS.Visible = false;

					SerialDelayInsertPB.Visible = false;
					SerialCommand.Visible = true;
					LabelCommand.Visible = true;
					SerialInsertPB.Visible = true;
					CommandInsertPB.Visible = false;
					panelIR.Visible = false;
					break;
				// Delay entry shows the minute and second fields and hides the command text.
				case "Delay":
					LabelSerialDelay.Visible = true;
					SerialDelayTimeMM.Visible = true;
					SerialDelayTimeSS.Visible = true;

					SerialDelayInsertPB.Visible = true;
					LabelCommand.Visible = false;
					SerialCommand.Visible = false;
					SerialInsertPB.Visible = false;
					CommandInsertPB.Visible = false;
					panelIR.Visible = false;
					break;
				// Command entry reuses the serial text box but shows the command insert button
				// instead of the serial one.
				case "Command":
					LabelSerialDelay.Visible = false;
					SerialDelayTimeMM.Visible = false;
					SerialDelayTimeSS.Visible = false;

					SerialDelayInsertPB.Visible = false;
					SerialCommand.Visible = true;
					LabelCommand.Visible = true;
					SerialInsertPB.Visible = false;
					CommandInsertPB.Visible = true;
					panelIR.Visible = false;
					break;
				// IR entry hides all serial and delay fields and shows the IR panel.
				case "IR":
					LabelSerialDelay.Visible = false;
					SerialDelayTimeMM.Visible = false;
					SerialDelayTimeSS.Visible = false;

					SerialDelayInsertPB.Visible = false;
					SerialCommand.Visible = false;
					LabelCommand.Visible = false;
					SerialInsertPB.Visible = false;
					CommandInsertPB.Visible = false;
					panelIR.Visible = true;
					break;
			}
		}

		// comboBoxIRProtocol_SelectedIndexChanged Event method
		private void comboBoxIRProtocol_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			string Protocol = comboBoxIRProtocol.Text;

			// The fields shown match the data bytes GetStringContent reads per protocol: two for
			// NEC to RC5, three for Sony, NEC Ext and Samsung (adding MSB), none for Not Used, and
			// one location for Learned.
			switch (Protocol) {
				case "NEC":
				case "JVC":
				case "Sharp":
				case "RCA":
				case "RC5":
				default:
					labelIRMSB.Visible = false;
					textBoxIRMSB.Visible = false;

					labelIRLocation.Visible = false;
					comboBoxIRLocation.Visible = false;

					labelIRLSB.Visible = true;
					textBoxIRLSB.Visible = true;

					labelIRLSBCmd.Visible = true;
					textBoxIRLSBCmd.Visible = true;
					break;
				case "Sony":
				case "NEC Ext":
				case "Samsung":
					labelIRMSB.Visible = true;
					textBoxIRMSB.Visible = true;

					labelIRLocation.Visible = false;
					comboBoxIRLocation.Visible = false;

					labelIRLSB.Visible = true;
					textBoxIRLSB.Visible = true;

					labelIRLSBCmd.Visible = true;
					textBoxIRLSBCmd.Visible = true;
					break;
				case "Not Used":
					labelIRMSB.Visible = false;
					textBoxIRMSB.Visible = false;

					labelIRLocation.Visible = false;
					comboBoxIRLocation.Visible = false;

					labelIRLSB.Visible = false;
					textBoxIRLSB.Visible = false;

					labelIRLSBCmd.Visible = false;
					textBoxIRLSBCmd.Visible = false;
					break;
				case "Learned":
					labelIRMSB.Visible = false;
					textBoxIRMSB.Visible = false;

					labelIRLocation.Visible = true;
					comboBoxIRLocation.Visible = true;

					labelIRLSB.Visible = false;
					textBoxIRLSB.Visible = false;

					labelIRLSBCmd.Visible = false;
					textBoxIRLSBCmd.Visible = false;
					break;
			}
		}

		// AutoDetectList_SelectedIndexChanged Event method
		private void AutoDetectList_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("AutoDetect List Changed\n");

				int ListIdx = AutoDetectList.SelectedIndex;

				// Indices 0 and 1 are sent as is; any other index, including -1, sends 0 and
				// leaves the delay controls as they were.
				switch (ListIdx) {
					case 0:
					case 1:
						// The chained assignment sets both the label's visibility and the delay
						// box's Enabled to true only for index 1.
						LabelAutoOffTimeDelay.Visible = AutoOffTimeDelay.Enabled = (AutoDetectList.SelectedIndex == 1);
						USBClass.OutputReport03[2] = (byte)AutoDetectList.SelectedIndex;

						break;
					default:
						USBClass.OutputReport03[2] = 0;
						break;
				}

				USBClass.OutputReport03[1] = (int)Commands.AUTO_SELECT;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// comboBoxColorSpaceSelect_SelectedIndexChanged Event method
		private void comboBoxColorSpaceSelect_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			if (!USBClass.USBGetSuccess)
				return;

			if (!USBClass.FormUpdating) {
				Debug("ColorSpace List Changed\n");
				// Only indices 0 to 2 are sent as is; anything else, such as -1 when nothing is
				// selected, sends 0.
				switch (comboBoxColorSpaceSelect.SelectedIndex) {
					case 0:
					case 1:
					case 2:
						USBClass.OutputReport03[2] = (byte)comboBoxColorSpaceSelect.SelectedIndex;
						break;
					default:
						USBClass.OutputReport03[2] = 0;					
						break;
				}

				USBClass.OutputReport03[1] = (int)Commands.COLORSPACE;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		// SystemTabs_SelectedIndexChanged Event method
		private void SystemTabs_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			// Any tab switch hides the config update button.
			ConfigUpdatePB.Visible = false;
		}

	} // End of UGUI CLASS form1
} //End of NameSpace GUI
