/*
 * Event handlers that edit per-function configuration strings, send single commands to a HID
 * device and poll for that device. The insert handlers append a tagged entry to ConfigString for
 * the row chosen in FunctionList and echo a readable line into ConfigRTB; ConfigUpdate_Click later
 * sends each string as its own report. The control handlers share USBClass.OutputReport03: each
 * writes a command code into byte 1 and its arguments after it, then calls USBSendReport. Most of
 * them do nothing unless USBGetSuccess is set and FormUpdating is clear. timer1_Tick counts
 * attached devices on every tick, tracks device mode and enables or resets the form.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace GUI
{
    public partial class Form1 : Form
    {
        #region InsertPress Methods
        private void CommandInsertPB_Click(object sender, EventArgs e)
        {
            string text = Regex.Unescape(Regex.Replace(Regex.Escape(SerialCommand.Text),
              @"&h([0-9a-fA-F]{2})", @"\u00$1", RegexOptions.IgnoreCase));
            // Empty input, after decoding, adds nothing and shows no message.
            if (text.Length == 0) {
                return;
            } 
            // The entry takes 2 + text.Length characters (tag, length, text). Adding 1 and testing
            // with a strict "<" requires the existing count plus the whole entry to fit. If
            // GetStringContent returns 10 and the text is 3 characters, MAXCONFIGSTRINGSIZE must
            // be above 14.
            if (GetStringContent(FunctionList.SelectedIndex) + 1 + text.Length < MAXCONFIGSTRINGSIZE)
            {
                // Entry layout: tag character 0x04, then one character holding the decoded length,
                // then the decoded text.
                ConfigString[FunctionList.SelectedIndex] += Convert.ToChar(0x04).ToString() + Convert.ToChar(text.Length).ToString() + text;
                ConfigRTB.SelectionColor = System.Drawing.Color.Blue;
                ConfigRTB.AppendText(" Command - ");
                ConfigRTB.SelectionColor = System.Drawing.Color.Black;
                // The log shows the text as typed, so "&h0D" appears literally rather than as the
                // byte it became.
                ConfigRTB.AppendText(SerialCommand.Text);
                // The visible Update button marks the strings as changed. ConfigUpdate_Click hides
                // it again once it finishes.
                ConfigUpdatePB.Visible = true;
              }
            else
                MessageBox.Show("Maximum Length Exceeded.", "Length Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }

        private void SerialInsertPB_Click(object sender, EventArgs e)
        {
            // Decodes "&hXX" pairs in the same way as CommandInsertPB_Click.
            string text = Regex.Unescape(Regex.Replace(Regex.Escape(SerialCommand.Text),
            @"&h([0-9a-fA-F]{2})", @"\u00$1", RegexOptions.IgnoreCase));
            if (text.Length == 0)
            {
                return;
            } 
            // Uses the same room test as the command entry, because this entry is also tag, length
            // and text.
            if (GetStringContent(FunctionList.SelectedIndex) + 1 + text.Length < MAXCONFIGSTRINGSIZE)
            {
                int Flag = 1;
                string strID;
                // The protocol index chooses the tag character and the log label. Index -1
                // (nothing selected) and any unlisted index fall to the default, which is the same
                // as index 0.
                switch (ProtocolList.SelectedIndex)
                {
                    case 0:
                        Flag = 1;
                        strID = " Serial - ";
                        break;
                    case 1:
                        Flag = 3;
                        strID = " Serial (UI) - ";
                        break;
                    case 2:
                        Flag = 5;
                        strID = " Serial (HDBT) - ";
                        break;
                    default:
                        Flag = 1;
                        strID = " Serial - ";
                        break;
                }            
                // Entry layout: protocol tag, then one length character, then the decoded text.
                ConfigString[FunctionList.SelectedIndex] += Convert.ToChar(Flag).ToString() + Convert.ToChar(text.Length).ToString() + text;
                ConfigRTB.SelectionColor = System.Drawing.Color.Blue;
                ConfigRTB.AppendText(strID);
                ConfigRTB.SelectionColor = System.Drawing.Color.Black;
                ConfigRTB.AppendText(SerialCommand.Text);
                ConfigUpdatePB.Visible = true;
            }
            else
                MessageBox.Show("Maximum Length Exceeded.", "Length Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
        }

        private void SerialDelayInsertPB_Click(object sender, EventArgs e)
        {
            // The delay entry is always 3 characters. Here the test is "<=", so an entry that
            // exactly fills the string is accepted.
            if (GetStringContent(FunctionList.SelectedIndex) + 3 <= MAXCONFIGSTRINGSIZE)
            {
                // Entry layout: tag 0x02, then the minutes value, then the seconds value, each
                // cast to byte and stored as one character.
                ConfigString[FunctionList.SelectedIndex] += Convert.ToChar(0x02).ToString() + Convert.ToChar((byte)SerialDelayTimeMM.Value).ToString()
                    + Convert.ToChar((byte)SerialDelayTimeSS.Value).ToString();
                ConfigRTB.SelectionColor = System.Drawing.Color.Blue;
                ConfigRTB.AppendText(" Delay - ");
                ConfigRTB.SelectionColor = System.Drawing.Color.Black;
                // Shows the delay as MM:SS, for example 1 and 5 give "01:05".
                ConfigRTB.AppendText(SerialDelayTimeMM.Value.ToString("00") + ":" + SerialDelayTimeSS.Value.ToString("00"));
                ConfigUpdatePB.Visible = true;
            }
            else
                MessageBox.Show("Maximum Length Exceeded.", "Length Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Maps a protocol name from the IR combo box to the ID stored in an IR entry. Any unlisted
        /// text maps to 0, the same ID as "NEC".
        /// </summary>
        private Int32 IRGetProtocolID(string text)
        {
            switch (text)
            {
                case "NEC": return 0;
                case "JVC": return 1;
                case "Sharp": return 2;
                case "RCA": return 3;
                case "RC5": return 4;
                case "Sony": return 5;
                case "NEC Ext": return 6;
                case "Samsung": return 7;
                case "Not Used": return 8;
                case "Learned": return 9;
                default: return 0;
            }
        }

        private void IRInsertPB_Click(object sender, EventArgs e)
        {
            // If the protocol text matches no case below, step and irstring stay empty. Nothing is
            // then added to the string, but " IR - " is still logged when the room test passes.
            string step = "";
            string irstring = "";
            switch (comboBoxIRProtocol.Text){
                case "NEC":
                case "JVC":
                case "Sharp":
                case "RCA":
                case "RC5":
                    // Every IR entry starts with character 6 and the protocol ID. These protocols
                    // add two values parsed as hex. For example, NEC with "1A" and "FF" gives the
                    // characters 6, 0, 0x1A, 0xFF. Text that is not valid hex makes UInt32.Parse
                    // throw before anything is appended.
                    step = Convert.ToChar(6).ToString() + Convert.ToChar(IRGetProtocolID(comboBoxIRProtocol.Text)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRLSB.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRLSBCmd.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString();
                    irstring = comboBoxIRProtocol.Text + "- 0x" + textBoxIRLSB.Text + ", 0x" + textBoxIRLSBCmd.Text;
                    break;
                case "Sony":
                case "NEC Ext":
                    // These protocols add a third hex value (textBoxIRMSB) between the two others,
                    // so the entry is five characters.
                    step = Convert.ToChar(6).ToString() + Convert.ToChar(IRGetProtocolID(comboBoxIRProtocol.Text)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRLSB.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRMSB.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRLSBCmd.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString();
                    irstring = comboBoxIRProtocol.Text + "- 0x" + textBoxIRLSB.Text + ", 0x" + textBoxIRMSB.Text + ", 0x" + textBoxIRLSBCmd.Text;
                    break;
                case "Samsung":
                    // Uses the same five-character layout as Sony and NEC Ext, with ID 7.
                    step = Convert.ToChar(6).ToString() + Convert.ToChar(IRGetProtocolID(comboBoxIRProtocol.Text)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRLSB.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRMSB.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString() +
                    Convert.ToChar(UInt32.Parse(textBoxIRLSBCmd.Text, global::System.Globalization.NumberStyles.HexNumber)).ToString();
                    irstring = comboBoxIRProtocol.Text + "- 0x" + textBoxIRLSB.Text + ", 0x" + textBoxIRMSB.Text + ", 0x" + textBoxIRLSBCmd.Text;
                    break;
                case "Not Used":
                    // Carries no data fields, only the tag and the protocol ID.
                    step = Convert.ToChar(6).ToString() + Convert.ToChar(IRGetProtocolID(comboBoxIRProtocol.Text)).ToString();
                    irstring = comboBoxIRProtocol.Text + "- ";
                    break;
                case "Learned":
                    // The location is parsed as a decimal number, not hex, unlike the other IR
                    // fields.
                    step = Convert.ToChar(6).ToString() + Convert.ToChar(IRGetProtocolID(comboBoxIRProtocol.Text)).ToString() +
                    Convert.ToChar(UInt32.Parse(comboBoxIRLocation.Text, global::System.Globalization.NumberStyles.Integer)).ToString();
                    irstring = comboBoxIRProtocol.Text + "- " + comboBoxIRLocation.Text;
                    break;
                default:
                    break;
            }
                        
            // step already contains its tag, so the test is the stored count plus 1 plus the whole
            // entry.
            if (GetStringContent(FunctionList.SelectedIndex) + 1 + step.Length < MAXCONFIGSTRINGSIZE)
            {
                ConfigString[FunctionList.SelectedIndex] += step;                
                ConfigRTB.SelectionColor = System.Drawing.Color.Blue;
                ConfigRTB.AppendText(" IR - ");
                ConfigRTB.SelectionColor = System.Drawing.Color.Black;
                ConfigRTB.AppendText(irstring);
                ConfigUpdatePB.Visible = true;
            }
            else
                MessageBox.Show("Maximum Length Exceeded.", "Length Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region Config PB Methods
        private void btnConfigClear_Click(object sender, EventArgs e)
        {
            // Clears only the string of the selected function. The other functions keep their
            // entries.
            ConfigString[FunctionList.SelectedIndex] = "";
            ConfigRTB.Text = "";
            // Shows Update so that the now empty string can be written to the device.
            ConfigUpdatePB.Visible = true;
        }

        private void ConfigUpdate_Click(object sender, EventArgs e)
        {
            // Builds a small borderless progress window. It has no close box and is owned by this
            // form, so it shows the string being sent.
            Form frm = new Form();
            Label lbl = new Label();
            lbl.Font = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
            lbl.AutoSize = true;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            frm.Controls.Add(lbl);
            frm.Owner = this;
            frm.ControlBox = false;
            frm.Width = ClientSize.Width / 4;
            frm.Height = ClientSize.Height / 8;
            frm.StartPosition = FormStartPosition.Manual;
            // Centres the window horizontally over the first open form and places it five
            // window-heights below that form's top edge.
            frm.Location = new Point(Application.OpenForms[0].Location.X + (Application.OpenForms[0].Width / 2 - frm.Width / 2), Application.OpenForms[0].Location.Y +
            frm.Height * 5);
            // Disabling the main form blocks clicks while the loop runs. Application.DoEvents
            // inside the loop would otherwise let other handlers run and reuse OutputReport03.
            this.Enabled = false;
            frm.Show(this);
            // The loop reads from a 16-entry snapshot of ConfigString. CopyTo throws if
            // ConfigString has more than 16 elements, and that exception goes to the catch below.
            string[] ConfigStringCopy = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };            
            int i = 0;
            int j = 0;           
            try{                
                ConfigString.CopyTo(ConfigStringCopy, 0);
                for (i = 0; i < MAXRS232STRINGS; i++)
                {
                    // Every string is sent, including empty ones. An empty string skips the
                    // payload loop, so its report carries only the header bytes.
                    USBClass.OutputReport03[0] = 0x00;
                    if (ConfigStringCopy[i].Length != 0)
                    {
                        // Payload bytes start at index 4. Only the string's characters and one
                        // trailing zero are written. Bytes after that are zero, as USBSendReport
                        // clears the buffer after each report.
                        for (j = 0; j < MAXCONFIGSTRINGSIZE; j++)
                        {
                            // Each character is cast to byte, so only its low 8 bits are sent. A
                            // string exactly MAXCONFIGSTRINGSIZE long gets no terminating zero,
                            // because j stops before that index.
                            if (j <= ConfigStringCopy[i].Length)
                                USBClass.OutputReport03[4 + j] = (j < ConfigStringCopy[i].Length) ? (byte)ConfigStringCopy[i][j] : (byte)0x00;
                        }

                    }

                    // Header layout: byte 1 holds command 35, byte 2 the string index, byte 3 the
                    // payload size, and the payload starts at byte 4.
                    USBClass.OutputReport03[1] = 35;
                    USBClass.OutputReport03[2] = (byte)i;
                    USBClass.OutputReport03[3] = MAXCONFIGSTRINGSIZE;
                    lbl.Text = "Updating String #" + i.ToString() + Environment.NewLine + "One Moment ...";
                    // Lets the progress label repaint before the send and wait block the UI
                    // thread.
                    Application.DoEvents();
                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                    // Waits for the reply to this string before starting the next one. The pause
                    // after it adds at least half a second per string.
                    USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 35, 35);
                    Thread.Sleep(500);

                }                                      
            }
            catch (Exception ex) {
                LabelUSBError.BackColor = Color.Red;
                LabelUSBError.Text = "Error Writing Strings";
                // i and j give the string and the byte position reached when the failure happened.
                MessageBox.Show(ex.ToString()+ "\n#"+i.ToString()+" - Index="+j.ToString());
            }

            finally
            {
                // Runs whether or not sending failed, so the main form is always re-enabled and
                // the progress window closed. Update is hidden even after an error.
                WaitMessage.Text = "";
                btnConfigClear.Focus();
                ConfigUpdatePB.Visible = false;
                this.Enabled = true;
                this.Focus();
                frm.Close();
            }                                                              
        }
        #endregion

        #region Control Group Methods
        private void AutoDetectPB_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("AutoDetect Selected\n");
            AutoDetectPB.ImageIndex = 0;
            // Command 25 carries no arguments. The bytes from index 2 onwards keep whatever
            // OutputReport03 holds at this point.
            USBClass.OutputReport03[1] = 25;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);            
        }

        private void BP_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("Button Press Selected\n");
            RadioButton button = (RadioButton)sender;                      
            USBClass.OutputReport03[1] = 30;
            // The button index is the first run of digits in the control's name, so a name ending
            // in "12" sends 12. A name with no digits makes Int32.Parse throw.
            USBClass.OutputReport03[2] = (byte)Int32.Parse(Regex.Match(button.Name, @"\d+").Value);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

        private void BE_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("Button Enable Selected\n");
            CheckBox box = (CheckBox)sender;                      
            USBClass.OutputReport03[1] = 31;
            USBClass.OutputReport03[2] = (byte)Int32.Parse(Regex.Match(box.Name, @"\d+").Value);
            // Byte 3 is 1 when the box is checked and 0 when it is not.
            USBClass.OutputReport03[3] = (box.Checked == true) ? (byte)1 : (byte)0;            
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

        private void BT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("Button Type Changed\n");
            ComboBox list = (ComboBox)sender;                      
            USBClass.OutputReport03[1] = 48;
            USBClass.OutputReport03[2] = (byte)Int32.Parse(Regex.Match(list.Name, @"\d+").Value);
            // The list's selected index is sent as the value. With nothing selected this is -1,
            // which becomes 255 after the byte cast.
            USBClass.OutputReport03[3] = (byte)list.SelectedIndex;            
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

        private void BG_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("Button Group Changed\n");
            ComboBox list = (ComboBox)sender;            
            USBClass.OutputReport03[1] = 49;
            USBClass.OutputReport03[2] = (byte)Int32.Parse(Regex.Match(list.Name, @"\d+").Value);
            USBClass.OutputReport03[3] = (byte)list.SelectedIndex;            
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

        private void BF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (!USBClass.FormUpdating)
            {
                Debug("Button Function Changed\n");
                ComboBox list = (ComboBox)sender;            
                USBClass.OutputReport03[1] = 50;
                USBClass.OutputReport03[2] = (byte)Int32.Parse(Regex.Match(list.Name, @"\d+").Value);
                USBClass.OutputReport03[3] = (byte)list.SelectedIndex;            
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            }

            // Runs even while FormUpdating is set, so the display is refreshed on changes made by
            // code as well as on user edits.
            UpdateButtonInfo();
        }
        
        private void buttonBNUpdate_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (!USBClass.FormUpdating)
            {
                Debug("Button Name Update Selected\n");
                // The type name test matches plain TextBox controls only. Subclasses of TextBox in
                // the panel are skipped.
                foreach (Control c in panelButton.Controls){                              
                    if (c.GetType().Name == "TextBox")
                    {
                        TextBox nameBox = (TextBox)c;
                        USBClass.OutputReport03[1] = 45;
                        USBClass.OutputReport03[2] = (byte)Int32.Parse(Regex.Match(nameBox.Name, @"\d+").Value);
                        // Quotes, apostrophes and backslashes become spaces in the box itself
                        // before the name is sent, so the user sees the same text the device
                        // receives.
                        nameBox.Text = nameBox.Text.Replace('"', ' ');
                        nameBox.Text = nameBox.Text.Replace('\'', ' ');
                        nameBox.Text = nameBox.Text.Replace('\\', ' ');                        
                        for (int i = 0; i < nameBox.Text.Length; i++)
                            USBClass.OutputReport03[i + 3] = (byte)nameBox.Text[i];
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        // Waits for the reply to command 45 before the next box reuses the same
                        // buffer.
                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 45, 45);
                    }                    
                }
                textBoxButtonString0.Focus();
                // Stays disabled until buttonBNUpdate_TextChanged enables it again.
                buttonBNUpdate.Enabled = false;
            }
        }

        private void buttonBNUpdate_TextChanged(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (!USBClass.FormUpdating)
            {
                Debug("Button Name TextChanged\n");
                buttonBNUpdate.Enabled = true;
            }
            UpdateButtonInfo();
        }

        private void IPGWSB_ValueChanged(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            // Only a user edit enables the LAN update controls. Values loaded while FormUpdating
            // is set leave them disabled.
            if (!USBClass.FormUpdating)
            {
                LanUpdatePB.Enabled = true;
                LabelLanUpdatePB.Enabled = true;
            }
        }

        private void LanUpdatePB_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("LAN Update PB Selected\n");
            LanUpdatePB.ImageIndex = 0;
            // Command 28 layout: bytes 2-5 hold the IP address, 6-9 the subnet mask and 10-13 the
            // gateway, one octet per byte.
            USBClass.OutputReport03[1] = 28;
            USBClass.OutputReport03[2] = (byte)IP1.Value;
            USBClass.OutputReport03[3] = (byte)IP2.Value;
            USBClass.OutputReport03[4] = (byte)IP3.Value;
            USBClass.OutputReport03[5] = (byte)IP4.Value;
            USBClass.OutputReport03[6] = (byte)SN1.Value;
            USBClass.OutputReport03[7] = (byte)SN2.Value;
            USBClass.OutputReport03[8] = (byte)SN3.Value;
            USBClass.OutputReport03[9] = (byte)SN4.Value;
            USBClass.OutputReport03[10] = (byte)GW1.Value;
            USBClass.OutputReport03[11] = (byte)GW2.Value;
            USBClass.OutputReport03[12] = (byte)GW3.Value;
            USBClass.OutputReport03[13] = (byte)GW4.Value;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            // Focus moves away first, then the update controls are disabled until the next edit
            // raises IPGWSB_ValueChanged.
            RS232BaudRate.Focus();
            LanUpdatePB.Enabled = false;
            LabelLanUpdatePB.Enabled = false;
        }

        private void DHCPPB_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("DHCP PB Selected\n");
            DHCPPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = 29;
            // The command is sent before the Checked state is examined.
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            // When DHCP is checked the handler stops here. Otherwise the update controls and all
            // twelve address fields are disabled.
            if (DHCPPB.Checked)
                return;                        
            LanUpdatePB.Enabled = false;
            LabelLanUpdatePB.Enabled = false;
            IP1.Enabled = false;
            IP2.Enabled = false;
            IP3.Enabled = false;
            IP4.Enabled = false;
            SN1.Enabled = false;
            SN2.Enabled = false;
            SN3.Enabled = false;
            SN4.Enabled = false;
            GW1.Enabled = false;
            GW2.Enabled = false;
            GW3.Enabled = false;
            GW4.Enabled = false;
        }

        private void AutoOffDelayTime_ValueChanged(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("Auto Off Delay Time Changed\n");            
            USBClass.OutputReport03[1] = 38;
            // The control's value is cast to byte, so only values from 0 to 255 are sent
            // unchanged.
            USBClass.OutputReport03[2] = (byte)AutoOffTimeDelay.Value;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

        private void radioButtonMasterSlaveMode_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;
            if (USBClass.FormUpdating)
                return;
            Debug("Operation Mode Changed\n");            
            // The handler flips Checked itself, so the radio button works as an on/off toggle, and
            // it sends the new state.
            if (radioButtonMasterSlaveMode.Checked)
                radioButtonMasterSlaveMode.Checked = false;
            else
                radioButtonMasterSlaveMode.Checked = true;
            USBClass.OutputReport03[1] = 34;
            USBClass.OutputReport03[2] = radioButtonMasterSlaveMode.Checked ? (byte)1 : (byte)0;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);            
        }
        #endregion

        #region ToolTip Kick Methods
        private void ControlGroupKickToolTip(object sender, EventArgs e)
        {
            ControlGroupToolTip.Active = true;            
            // AutomaticDelay must be set first, because setting it also resets AutoPopDelay,
            // InitialDelay and ReshowDelay. With this order the explicit values below take effect:
            // a 1 s wait before showing, 15 s on screen and 100 ms between tips.
            ControlGroupToolTip.AutomaticDelay = 0;
            ControlGroupToolTip.AutoPopDelay = 15000;
            ControlGroupToolTip.InitialDelay = 1000;
            ControlGroupToolTip.ReshowDelay = 100;
            // ShowAlways shows tips even when the form is not the active window.
            ControlGroupToolTip.ShowAlways = true;
        }

        private void StatusGroupKickToolTip(object sender, EventArgs e)
        {
            StatusGroupToolTip.Active = true;
            // Same order and timings as ControlGroupKickToolTip, for the status group's tooltip.
            StatusGroupToolTip.AutomaticDelay = 0;
            StatusGroupToolTip.AutoPopDelay = 15000;
            StatusGroupToolTip.InitialDelay = 1000;
            StatusGroupToolTip.ReshowDelay = 100;
            StatusGroupToolTip.ShowAlways = true;       
        }

        private void MiscGroupKickToolTip(object sender, EventArgs e)
        {
            MiscGroupBoxToolTip.Active = true;
            // Same order and timings as ControlGroupKickToolTip, for the misc group's tooltip.
            MiscGroupBoxToolTip.AutomaticDelay = 0;
            MiscGroupBoxToolTip.AutoPopDelay = 15000;
            MiscGroupBoxToolTip.InitialDelay = 1000;
            MiscGroupBoxToolTip.ReshowDelay = 100;
            MiscGroupBoxToolTip.ShowAlways = true;
        }
        #endregion

        #region USB Time Methods
        private void timer1_Tick(object sender, EventArgs e)
        {
            // With no device known, bootloader devices are counted first. Only if there are none
            // are application devices counted, and mode 1 is recorded. Once a device is known,
            // only the PID of the current mode is counted.
            if (USBClass.LastUSBDevicesFound == 0)
            {
                if ((USBClass.USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.PID_BOOTLOADER)) == 0)
                {
                    USBClass.USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.PID_APPLICATION);
                    USBClass.USBDeviceMode = 1;
                }
                else
                    USBClass.USBDeviceMode = 0;
            }
            else
            {                
                USBClass.USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.USBDeviceMode == 1 ? USBClass.PID_APPLICATION : USBClass.PID_BOOTLOADER);
            }            
            try
            {                    
                if (USBClass.USBDevicesAttached > 0)
                {
                    // A count that differs from the last tick means a device was added or removed.
                    // The open handle is closed and the selection rebuilt. For example, when the
                    // count goes from 2 to 1, the single-device branch sets SelectedUSBDevice to
                    // 1.
                    if (USBClass.USBDevicesAttached != USBClass.LastUSBDevicesFound)
                    {
                        // Device Change
                        USBClass.USBCloseDevice();
                        SerialNumber.Text = "";
                        USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;
                        if (USBClass.USBDevicesAttached > 1)
                        {
                            DeviceName.Enabled = false;
                            SerialNumber.Enabled = false;
                            FactoryDefaultMenuItem.Enabled = false;
                            RefreshDevSelector();
                            // Device numbers are 1-based and selector indexes are 0-based, hence
                            // the minus 1.
                            DevSelector.SelectedIndex = (int)USBClass.SelectedUSBDevice - 1;
                        }
                        else
                        {
                            DeviceName.Enabled = true;
                            SerialNumber.Enabled = true;
                            FactoryDefaultMenuItem.Enabled = true;
                            DevSelector.Visible = false;
                            USBClass.SelectedUSBDevice = USBClass.USBDevicesAttached;
                        }
                        // Setting FormUpdating around the serial number assignment keeps its
                        // change handlers from sending commands.
                        USBClass.FormUpdating = true;
                        SerialNumber.Text = GetSerialNumber(USBClass.SelectedUSBDevice).ToString();
                        USBClass.FormUpdating = false;
                        LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
                        LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
                    }
                    // A hidden status strip means this is the first tick with a device since
                    // start-up or removal, so the form is enabled and the device's strings are
                    // read once.
                    if (LabelStatusStrip.Visible == false)
                    {
                        LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
                        LabelUSBError.Text = "";
                        LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
                        LabelStatusStrip.Visible = true;
                        // Only mode 1 (the application PID) unlocks the control group.
                        if (USBClass.USBDeviceMode == 1)
                            ControlsGroup.Enabled = true;
                        GetInputReportButton.Enabled = true;
                        FormAccess(true);
                        USBClass.USBGetStringInfo(USBClass.SelectedUSBDevice);
                    }
                    // Sent on every tick while a device is attached, so this request runs once per
                    // timer interval.
                    USBClass.USBGetReport(USBClass.SelectedUSBDevice, FIRMWARE_VER);
                }
                else if (LabelStatusStrip.Visible)
                {
                    LabelStatusStrip.Visible = false;
                    ControlsGroup.Enabled = false;
                    GetInputReportButton.Enabled = false;
                    FormAccess(false);
                    DevSelector.Visible = false;
                    USBClass.SelectedUSBDevice = 0;
                    USBClass.LastUSBDevicesFound = 0;
                    USBClass.USBGetSuccess = false;
                    USBClass.USBDeviceMode = 0;
                    SerialNumber.Text = "";
                    LabelUSBStatus.Text = "Scanning for Hardware...";
                    LabelUSBError.Text = "";
                    LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
                    Debug("Device Removed\n-----------------------------\n");
                }                
            }
            catch (Exception err)
            {
                // The second assignment replaces the exception message, so the label always ends
                // up showing "Unexpected Error".
                LabelUSBError.Text = err.Message;
                LabelUSBError.BackColor = System.Drawing.Color.Red;                                
                LabelUSBError.Text = "Unexpected Error";
            }
        }
        #endregion

        #region Misc Form1 Methods
        private void TimerInterval_ValueChanged(object sender, EventArgs e)
        {
            // The numeric value becomes the polling period in milliseconds.
            timer1.Interval = (int)TimerInterval.Value;
        }

        private void OutputEnabled_Click(object sender, EventArgs e)
        {
            // Unchecked polls every 50 ms and checked every 500 ms. Setting TimerInterval.Value
            // keeps the numeric box in step. That value must lie within the control's Minimum and
            // Maximum, or the assignment throws.
            if (OutputEnabled.Checked == false)
            {
                timer1.Interval = 50;
                TimerInterval.Value = 50;
            }
            else
            {
                timer1.Interval = 500;
                TimerInterval.Value = 500;
            }
        }        
        #endregion

    }
}
