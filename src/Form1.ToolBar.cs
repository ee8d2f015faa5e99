using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.Drawing;
using System.Data;

namespace GUI {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Collects the configuration block and the EDID into WriteReportData, then writes the
        /// whole file as hex lines after the two header lines. The open handler reads this exact
        /// order back at fixed offsets, so any change to the sequence of WriteLine calls must be
        /// mirrored there. Errors only colour and fill LabelUSBError, and nothing is sent to the
        /// device.
        /// </summary>
        private void ToolBarSaveButton_Click(object sender, System.EventArgs e)
        {
            // RowIndex carries on from the configuration loop into the EDID loop, so the EDID
            // bytes land directly after the CFGDATASIZE configuration bytes.
            int RowIndex = 0;
            byte[] WriteReportData = new byte[904];

            System.IO.StreamWriter SaveDataStream;
            SaveFileDialog saveFileDialogStream = new SaveFileDialog();

            saveFileDialogStream.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
            saveFileDialogStream.FilterIndex = 1;
            saveFileDialogStream.RestoreDirectory = false;

            if (saveFileDialogStream.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                try 
                {
                
                    #region Converting User Entry to Array for Save Function

                    // Save Data
                    for (RowIndex = 0; RowIndex < CFGDATASIZE; RowIndex++) 
                    {
                        // Report index 0 is skipped, so byte RowIndex+1 of the last input report
                        // becomes byte RowIndex of the saved data.
                        WriteReportData[RowIndex] = USBClass.InputReport01[RowIndex + 1];
                    }

                    int i, j = 0;
                    for (i = 0; i < 256; i++) 
                    {
                        // Maps the flat index i onto the 16-column grid: j advances at every
                        // multiple of 16, and the cell is (i % 16) + 1, which skips column 0. For
                        // example, i = 37 gives row 2, cell 6.
                        if (i != 0 && (i % 16 == 0))
                        {
                            j++;
                        }
                        if (null == BinInfo.Rows[j].Cells[(i % 16) + 1].Value)
                        {
                            // An empty cell aborts the save before any file is created. The
                            // single-string ArgumentOutOfRangeException constructor stores this
                            // text as ParamName, which is what the matching catch displays.
                            throw new ArgumentOutOfRangeException("Insufficient Data in EDID");
                        }
                        else
                        {
                            // Cells hold hex text, so "3F" parses to 63. Non-hex text throws
                            // FormatException, and a value above FF throws OverflowException. Both
                            // happen before the output file is opened.
                            WriteReportData[RowIndex++] = Byte.Parse(BinInfo.Rows[j].
                                Cells[(i % 16) + 1].Value.ToString(), System.Globalization.NumberStyles.HexNumber);
                        }
                    }

                    #endregion

                    #region Writing Data to File
                    // The writer is created only after every EDID cell has parsed. The using block
                    // closes it even when a later character or index conversion throws part way
                    // through.
                    using (SaveDataStream = new System.IO.StreamWriter(saveFileDialogStream.FileName))
                    {
                        // The open handler checks and skips these two header lines; every line
                        // after them is one byte.
                        SaveDataStream.WriteLine(PRODUCT_NAME);
                        SaveDataStream.WriteLine(SOFTWARE_VERSION);
                       

                        for (RowIndex = 0; RowIndex < CFGDATASIZE; RowIndex++)
                        {
                            SaveDataStream.WriteLine(WriteReportData[RowIndex].ToString("X2"));
                        }
                        for (j = 0; j < 256; j++)
                        {
                            // RowIndex equals CFGDATASIZE on entry, so this walks the 256 EDID
                            // bytes that follow the configuration block.
                            SaveDataStream.WriteLine(WriteReportData[RowIndex].ToString("X2"));
                            RowIndex++;
                        }
                        
                        // write data per bit mask - 1st of three bytes of bit mask data
                        byte ButtonEnable = Convert.ToByte((BE0.Checked ? 1 : 0) | (BE1.Checked ? 2 : 0) | (BE2.Checked ? 4 : 0) | (BE3.Checked ? 8 : 0) |
                                                    (BE4.Checked ? 16 : 0) | (BE5.Checked ? 32 : 0) | (BE6.Checked ? 64 : 0) | (BE7.Checked ? 128 : 0));
                        // Each checked BEn box sets bit n. With BE0 and BE3 checked, the mask is
                        // 1|8 = 9, written as "09".
                        SaveDataStream.WriteLine(ButtonEnable.ToString("X2"));

                        // write data per bit mask - 2nd of three bytes of bit mask data
                        byte ButtonToggle = Convert.ToByte((BT0.SelectedIndex == 0 ? 0 : 1) | (BT1.SelectedIndex == 0 ? 0 : 2) | (BT2.SelectedIndex == 0 ? 0 : 4) | (BT3.SelectedIndex == 0 ? 0 : 8) |
                                                    (BT4.SelectedIndex == 0 ? 0 : 16) | (BT5.SelectedIndex == 0 ? 0 : 32) | (BT6.SelectedIndex == 0 ? 0 : 64) | (BT7.SelectedIndex == 0 ? 0 : 128));
                        // Any toggle selection other than index 0 sets that button's bit, so the
                        // file keeps only an on/off flag per button, not the selected index.
                        SaveDataStream.WriteLine(ButtonToggle.ToString("X2"));


                        // Write Button Macro Strings to file
                        for (int idx = 0; idx < 8; idx++)
                        {
                            // Each button's text is written one character per line as its byte
                            // value. Convert.ToByte throws OverflowException for a character above
                            // 255, which ends the save through the general catch.
                            switch (idx)
                            {
                                case 0:
                                    for (j = 0; j < textBoxButtonString0.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString0.Text[j]).ToString("X2"));
                                    }
                                    break;

                                case 1:
                                    for (j = 0; j < textBoxButtonString1.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString1.Text[j]).ToString("X2"));
                                    }
                                    break;

                                case 2:
                                    for (j = 0; j < textBoxButtonString2.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString2.Text[j]).ToString("X2"));
                                    }
                                    break;

                                case 3:
                                    for (j = 0; j < textBoxButtonString3.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString3.Text[j]).ToString("X2"));
                                    }
                                    break;

                                case 4:
                                    for (j = 0; j < textBoxButtonString4.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString4.Text[j]).ToString("X2"));
                                    }
                                    break;

                                case 5:
                                    for (j = 0; j < textBoxButtonString5.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString5.Text[j]).ToString("X2"));
                                    }
                                    break;

                                case 6:
                                    for (j = 0; j < textBoxButtonString6.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString6.Text[j]).ToString("X2"));
                                    }
                                    break;

                                case 7:
                                    for (j = 0; j < textBoxButtonString7.Text.Length; j++)
                                    {
                                        SaveDataStream.WriteLine(Convert.ToByte(textBoxButtonString7.Text[j]).ToString("X2"));
                                    }
                                    break;
                            }
                            // Pad with terminating characters after message
                            for (; j < 9; j++)
                            {
                                // Pads each button to 9 lines, matching the 9-byte stride the open
                                // handler reads from offset 317. j still holds the text length
                                // from the case above: empty text gives nine "00" lines, while
                                // text of 9 or more characters gets no padding.
                                SaveDataStream.WriteLine("00");
                            }
                        }

                        // Selected indexes are stored as raw bytes in the order BG0 to BG7, then
                        // BF0 to BF7. An unselected box has index -1, which makes Convert.ToByte
                        // throw.
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG0.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG1.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG2.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG3.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG4.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG5.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG6.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BG7.SelectedIndex).ToString("X2"));

                        SaveDataStream.WriteLine(System.Convert.ToByte(BF0.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BF1.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BF2.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BF3.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BF4.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BF5.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BF6.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(BF7.SelectedIndex).ToString("X2"));

                        // Baud rate and parity indexes come next; the open handler reads them at
                        // offsets 405 and 406.
                        SaveDataStream.WriteLine(System.Convert.ToByte(RS232UIBaudRate.SelectedIndex).ToString("X2"));
                        SaveDataStream.WriteLine(System.Convert.ToByte(RS232Parity.SelectedIndex).ToString("X2"));


                        //Write Configuration Strings   
                        for (int idx = 0; idx < MAXRS232STRINGS; idx++)
                        {
                            // Each configuration string is written character by character and
                            // zero-padded to MAXCONFIGSTRINGSIZE lines, giving each string a fixed
                            // slot that the open handler rebuilds from offset 407.
                            char[] dataOut = ConfigString[idx].ToCharArray();
                            for (j = 0; j < dataOut.Length; j++)
                            {
                                SaveDataStream.WriteLine(Convert.ToByte(dataOut[j]).ToString("X2"));
                            }

                            //pad unused data space with 0's
                            for (; j < MAXCONFIGSTRINGSIZE; j++)
                                {
                                    SaveDataStream.WriteLine("00");
                                }
                        }
                    }
            
                    #endregion
                }
                
                #region Catches

                catch (DataException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = exc.Message;
                }
                catch (FormatException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = exc.Message;
                }
                catch (ArgumentOutOfRangeException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    // ParamName is shown instead of Message because the throws above pass their
                    // text as the parameter name.
                    LabelUSBError.Text = exc.ParamName;
                }
                catch (Exception)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    // Catches the remaining failures, such as a character above 255, an unselected
                    // combo box or a file that cannot be created.
                    LabelUSBError.Text = "Could Not Save File";
                }

                #endregion
            }
        }

        /// <summary>
        /// Loads a .cfg file written by the save handler and programs the device with it. The file
        /// is validated and parsed into OpenConfigData, and the form's device name and serial
        /// number overwrite their slots. Per-button and serial-port settings, the configuration
        /// block and the EDID go out as OutputReport03 commands, the configuration strings go
        /// through ConfigUpdate_Click, and command 129 follows. An exception stops the sequence
        /// where it occurs, and commands already sent are not undone.
        /// </summary>
        private void ToolBarOpenButton_Click(object sender, System.EventArgs e)
        {
            // strClean is reused for every configuration string and is always filled to its full
            // length, so no stale characters survive between strings.
            char[] strClean = new char [MAXCONFIGSTRINGSIZE];
            string strInput;

            int LineCount = 0;
            int DataCount = 0;
            string loadVersion = "";

            byte[] OpenConfigData = new byte[904];

            System.IO.StreamReader OpenDataStream;
            OpenFileDialog openFileDialogStream = new OpenFileDialog();

            openFileDialogStream.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
            openFileDialogStream.FilterIndex = 1;
            openFileDialogStream.RestoreDirectory = false;

            if (openFileDialogStream.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                WaitMessage.Visible = true;
                System.Threading.Thread.Sleep(500);
                WaitMessage.Text = "Loading Configuration. One moment please....";

                try
                {
                    // The reader is opened outside the inner try, so its finally only has to
                    // dispose a stream that exists. A failure to open goes straight to the outer
                    // catches.
                    OpenDataStream = new System.IO.StreamReader(openFileDialogStream.FileName);
                    try
                    {
                        #region Input Read and Error Checks
                        while ((strInput = OpenDataStream.ReadLine()) != null)
                        {
                            switch (LineCount)
                            {
                                case 0:
                                    if (!strInput.Equals(PRODUCT_NAME))
                                    {
                                        throw new ArgumentOutOfRangeException("Invalid Product String - Expected "
                                            + PRODUCT_NAME);
                                    }
                                break;

                                case 1:
                                    loadVersion = strInput;
                                    break;

                                default:
                                    try
                                    {
                                        // Base-16 conversion turns "3F" into 63, and the cast
                                        // keeps only the low byte, so "1FF" stores FF. Text of
                                        // more than eight hex digits overflows an int and is
                                        // rethrown as DataException.
                                        OpenConfigData[DataCount] = (byte)Convert.ToInt32(strInput, 16);  // Hex conversion
                                    }

                                    catch (FormatException)
                                    {
                                        throw new FormatException("Invalid Data");
                                    }
                                    catch (OverflowException)
                                    {
                                        throw new DataException("Data Out of Range");
                                    }
                                    DataCount++;
                                    break;
                            }
                            LineCount++;
                        }
                        // At least 903 data lines are required. A shorter file is rejected before
                        // anything reaches the device, and its message arrives through ParamName.
                        if (DataCount < (OpenConfigData.Length - 1))
                        {
                            throw new ArgumentOutOfRangeException("Insufficient Data");
                        }
                        #endregion

                        // Updated firmware revision number
                        OpenConfigData[0] = FIRMWARE_VER;

                        #region Device Name and Serial Number Storage
                        
                        // Device Name Storage
                        for (int i = 0; i < MAXDEVNAMELENGTH; i++)
                        {
                            // The form's current name and serial replace the file's values, so the
                            // device keeps the identity shown in the form. The name is
                            // space-padded on the right into bytes 12 onward, and longer text is
                            // cut to its first MAXDEVNAMELENGTH characters.
                            OpenConfigData[12+i] = (byte)DeviceName.Text.PadRight(MAXDEVNAMELENGTH, ' ')[i];
                        }

                        // Serial Number Storage
                        for (int i = 0; i < MAXSERIALNUMBERLENGTH; i++)
                        {
                            // PadLeft right-aligns the serial, so "123" padded to a length of 5
                            // becomes "  123". Only the first MAXSERIALNUMBERLENGTH characters of
                            // longer text are stored from byte 22.
                            OpenConfigData[22+i] = (byte)SerialNumber.Text.PadLeft(MAXSERIALNUMBERLENGTH, ' ')[i];
                        }
                    
                        #endregion

                        // timer1 stays off for the whole device sequence, so timer1_Tick does not
                        // run during the DoEvents calls between commands. The outer finally turns
                        // it back on.
                        timer1.Enabled = false;

                        #region Write Configuration Into Device

                        AutoOffTimeDelay.Value = OpenConfigData[39];
                        // Byte 39 is applied through the AutoOffTimeDelay control and its
                        // ValueChanged handler rather than being sent here directly.
                        AutoOffDelayTime_ValueChanged(sender, e);

                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 38, 38);

                        // DoEvents lets the form repaint during these pauses, because this handler
                        // holds the UI thread until the whole load finishes.
                        Application.DoEvents();
                        Thread.Sleep(250);

                        // Per button settings
                        for (int j = 0; j < 8; j++)
                        {
                            // Button enable bit
                            if ((OpenConfigData[315] & (1 << j)) != 0)
                            {
                                // Bit j of the enable mask at offset 315 becomes a payload of 0 or
                                // 1. A mask of 9 gives 1 to buttons 0 and 3 and 0 to the rest.
                                USBClass.OutputReport03[3] = 1;
                            }
                            else
                            {
                                USBClass.OutputReport03[3] = 0;
                            }
                            // Each per-button command puts its code in byte 1, the button number
                            // in byte 2 and the value in byte 3. USBWaitReport1 is called with the
                            // same code before OutputReport03 is reused.
                            USBClass.OutputReport03[1] = 31;
                            USBClass.OutputReport03[2] = (byte)j;
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                            USBClass.USBWaitReport1(USBClass.SelectedUSBDevice,
                                31, 31);

                            // Button toggle bit
                            if ((OpenConfigData[316] & (1 << j)) != 0)
                            {
                                // The toggle mask at offset 316 is handled the same way under code
                                // 48.
                                USBClass.OutputReport03[3] = 1;
                            }
                            else
                            {
                                USBClass.OutputReport03[3] = 0;
                            }
                            USBClass.OutputReport03[1] = 48;
                            USBClass.OutputReport03[2] = (byte)j;
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                            USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 48, 48);

                            USBClass.OutputReport03[1] = 50;
                            USBClass.OutputReport03[2] = (byte)j;
                            // Code 50 carries the BF selection from 397 + j, and code 49 below
                            // carries the BG selection from 389 + j. These are the positions where
                            // the save handler wrote BF0 to BF7 and BG0 to BG7.
                            USBClass.OutputReport03[3] = OpenConfigData[397 + j];
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                            USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 50, 50);

                            USBClass.OutputReport03[1] = 49;
                            USBClass.OutputReport03[2] = (byte)j;
                            USBClass.OutputReport03[3] = OpenConfigData[389 + j];
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                            USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 49, 49);

                            // Button macro string
                            USBClass.OutputReport03[1] = 45;
                            USBClass.OutputReport03[2] = (byte)j;
                            for (int bidx = 0; bidx < 9; bidx++)
                            {
                                // Button j's macro slot starts at 317 + 9j, so button 2 uses bytes
                                // 335 to 343. They are copied into report bytes 3 to 11, zero
                                // padding included.
                                USBClass.OutputReport03[bidx + 3] = OpenConfigData[317 + bidx + (j * 9)];
                            }
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                            USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 45, 45);
                        }

                        // RS232 Data rate & parity
                        USBClass.OutputReport03[1] = 51;
                        // Baud rate and parity indexes from offsets 405 and 406 go in byte 2, with
                        // no button number.
                        USBClass.OutputReport03[2] = OpenConfigData[405];
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 51, 51);

                        USBClass.OutputReport03[1] = 52;
                        USBClass.OutputReport03[2] = OpenConfigData[406];
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 52, 52);

                        
                        Application.DoEvents();
                        Thread.Sleep(250);

                        USBClass.OutputReport03[1] = 36;
                        // Command 36 sends the configuration block with its length in byte 2 and
                        // offsets 0 to CFGDATASIZE-1 from byte 3 onward. This now includes the
                        // firmware version at 0 and the form's name and serial. DataCount is
                        // reused as the loop index.
                        USBClass.OutputReport03[2] = CFGDATASIZE;
                        for (DataCount = 0; DataCount < CFGDATASIZE; DataCount++)
                        {
                            USBClass.OutputReport03[DataCount + 3] = OpenConfigData[DataCount];
                        }

                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 36, 36);

                        WaitMessage.Text = "Writing Configuraton Data...";

                        Application.DoEvents();
                        Thread.Sleep(250);


                        #region Handle_EDID
                        
                        // EDID Data Starts after CFG data
                        DataCount = CFGDATASIZE;
                        
                        // EDID goes out as eight 32-byte chunks with code 3, the chunk offset (0,
                        // 32, up to 224) in byte 2, the length 32 in byte 3 and the data from byte
                        // 4. No wait call follows a chunk; a fixed 250 ms pause spaces them.
                        for (int offset = 0; offset < 256; offset += 32)
                        {
                            USBClass.OutputReport03[1] = 3;
                            USBClass.OutputReport03[2] = (byte)offset;
                            USBClass.OutputReport03[3] = 32;


                            for (int i = 0; i < 32; i++)
                            {
                                // The chunk at offset 64 takes buffer bytes CFGDATASIZE+64 to
                                // CFGDATASIZE+95, because the EDID starts right after the
                                // configuration block.
                                USBClass.OutputReport03[4 + i] =
                                    OpenConfigData[DataCount + i + offset];
                            }
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                            Thread.Sleep(250);
                        }
                        #endregion

                        // Code 5 is sent once after all chunks, and its wait finishes before the
                        // configuration strings are rebuilt.
                        USBClass.OutputReport03[1] = 5;
                        WaitMessage.Text = "Writing EDID Data...";


                        Application.DoEvents();
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, 5, 5);


                        Thread.Sleep(250);
                        #endregion

                        #region Getting and Cataloging Configuration Strings
                        // Configuration strings start at offset 407. String idx begins at 407 +
                        // idx * MAXCONFIGSTRINGSIZE.
                        DataCount = 407;

                        for (int idx = 0; idx < MAXRS232STRINGS; idx++)
                        {
                            for (int i = 0; i < MAXCONFIGSTRINGSIZE; i++)
                            {
                                strClean[i] = Convert.ToChar(OpenConfigData[i + DataCount + (idx * MAXCONFIGSTRINGSIZE)]);
                            }
                            // The whole slot becomes the string, so zero padding remains as NUL
                            // characters, and every entry has length MAXCONFIGSTRINGSIZE, as the
                            // console line shows.
                            ConfigString[idx] = new string(strClean, 0, strClean.Length);
                            Console.WriteLine("Idx = {0} Len = {1} Starting@ Report[{2}]", idx, ConfigString[idx].Length, DataCount + (idx * MAXCONFIGSTRINGSIZE));
                        }
                        #endregion

                        WaitMessage.Text = "Writing Configuraton Strings...";
                        Application.DoEvents();


                        // Runs only after every ConfigString slot has been rebuilt from the file,
                        // and is passed this handler's sender and arguments.
                        ConfigUpdate_Click(sender, e); // Send the strings

                        // This fixed 5-second pause blocks the UI thread, with no DoEvents, before
                        // the reboot command.
                        Thread.Sleep(5000);

                        #region Reset Device to Apply Changes
                        WaitMessage.Text = "Rebooting...";
                        Application.DoEvents();
                        // Command 129 is sent without a wait call. Clearing LastUSBDevicesFound
                        // and setting USBDeviceMode to 1 repeats the resets the update handlers
                        // make before calling timer1_Tick.
                        USBClass.OutputReport03[1] = 129;
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        USBClass.LastUSBDevicesFound = 0;
                        USBClass.USBDeviceMode = 1;
                        WaitMessage.Visible = false;
                        #endregion
                    }

                    finally
                    {
                        // Disposes the reader on success or failure; the outer catches then handle
                        // anything thrown inside.
                        if (OpenDataStream != null)
                            OpenDataStream.Dispose();
                    }
                }
                #region Catches

                catch (DataException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = exc.Message;
                    MessageBox.Show(exc.Message, exc.Message,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                }
                catch (FormatException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = exc.Message;
                    MessageBox.Show(exc.Message, exc.Message,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                }
                catch (ArgumentOutOfRangeException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    // As in the save handler, the text of the ArgumentOutOfRangeException throws
                    // is carried in ParamName.
                    LabelUSBError.Text = exc.ParamName;
                    MessageBox.Show(exc.ParamName, exc.ParamName,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                }
                catch (Exception exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = "Could Not Read File";
                    Console.WriteLine(exc.ToString());
                    // Any other exception, including a file with more than 904 data lines, is
                    // logged to the console and shown in full.
                    MessageBox.Show(exc.ToString(), exc.ToString(),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                }

                finally
                {
                    // Runs on every outcome, so timer1 is re-enabled even when the file was
                    // rejected before the device sequence turned it off.
                    timer1.Enabled = true;
                    WaitMessage.Text = "";

                }
                #endregion
            }
            
        }

        /// <summary>
        /// Writes the 256 EDID bytes from the BinInfo grid as a raw binary file, using the same row
        /// and column mapping as the save handler. Every cell is parsed before the file is opened,
        /// so a bad cell leaves the target untouched. FileMode.Create then overwrites any existing
        /// file.
        /// </summary>
        private void ExportEDIDButton_Click(object sender, System.EventArgs e)
        {
            System.IO.BinaryWriter EDIDExportStream;

            SaveFileDialog saveFileDialogStream = new SaveFileDialog();
            saveFileDialogStream.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";

            saveFileDialogStream.FilterIndex = 1;
            saveFileDialogStream.RestoreDirectory = false;

            if (saveFileDialogStream.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                byte[] EDIDContent = new byte[256];
                try
                {
                    int j = 0;

                    for (int i = 0; i < 256; i++)
                    {
                        if (i != 0 && (i % 16 == 0))
                        {
                            j++;
                        }

                        // There is no null check here, so an empty cell throws
                        // NullReferenceException and ends in the general catch.
                        EDIDContent[i] =
                        Byte.Parse(BinInfo.Rows[j].Cells[(i % 16) + 1].Value.ToString(), System.Globalization.NumberStyles.HexNumber);

                    }

                    using (EDIDExportStream = new BinaryWriter(File.Open(saveFileDialogStream.FileName, FileMode.Create)))
                    {
                        EDIDExportStream.Write(EDIDContent);
                    }
                }
                catch (DataException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = exc.Message;
                }
                catch (FormatException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = exc.Message;
                }
                catch (ArgumentOutOfRangeException exc)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = exc.ParamName;
                }
                catch (Exception)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = "Could not save file";
                }
            }
        }

        /// <summary>
        /// Loads a .hex image through USBClass.ReadHexImage and checks that its last page is 122,
        /// with the expected device code and signature. It stamps the form's serial into that page
        /// and sends command 127 to switch the device to its bootloader. After waiting for the
        /// bootloader product ID, it shows frmUpgrade with version details. Once it gets past the
        /// USBGetSuccess check, the code after the dialogs always runs: it sends command 5 if
        /// USBDeviceMode is 0 and then re-enables the form.
        /// </summary>
        private void firmwareUpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int LastPage, Count;
            string SerialNumberText;

            if (USBClass.USBGetSuccess == false)
            {
                return;
            }

            if (MessageBox.Show("Update Firmware?", "Firmware Update", MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                OpenFileDialog openFileDialogStream = new OpenFileDialog();

                openFileDialogStream.Filter = "Firmware files (*.hex;)|*.hex;|All files (*.*)|*.*";
                openFileDialogStream.FilterIndex = 1;
                openFileDialogStream.RestoreDirectory = false;

                if (openFileDialogStream.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // Memory holds 258 pages of 512 bytes. Filling it with 0xFF and clearing
                        // PageFlags means any page ReadHexImage does not touch reads as 0xFF and
                        // is not flagged.
                        for (Count = 0; Count < 258 * 512; Count++)
                        {
                            USBClass.Memory[Count] = 0xFF;
                        }

                        for (Count = 0; Count < 258; ++Count)
                        {
                            USBClass.PageFlags[Count] = 0;
                        }

                        if (USBClass.ReadHexImage(openFileDialogStream.FileName) == true)
                        {
                            // Scans down from page 257 for the highest flagged page. If no page is
                            // flagged, the loop stops at 0, which fails the page-122 check.
                            for (LastPage = 257; LastPage > 0; --LastPage)
                            {
                                if (USBClass.PageFlags[LastPage] != 0) break;
                            }
                            if (122 == LastPage)   // the last used page must be 122; its end holds device code, version and signature
                            {
                                // Page 122 ends at 123*512 = 62976, so byte 62972 holds the device
                                // code, 62973 the version, and 62974 and 62975 the signature high
                                // and low bytes. A version byte of 0x23 gives New_FW_HB 2 and
                                // New_FW_LB 3.
                                USBClass.DevCode = USBClass.Memory[(LastPage + 1) * 512 - 4];
                                USBClass.New_FW_HB = USBClass.Memory[(LastPage + 1) * 512 - 3] / 16; // extract firmware version from end of flash memory
                                USBClass.New_FW_LB = USBClass.Memory[(LastPage + 1) * 512 - 3] % 16;
                                USBClass.FileSig = (USBClass.Memory[(LastPage + 1) * 512 - 2] << 8) | USBClass.Memory[(LastPage + 1) * 512 - 1];
                                if (USBClass.DevCode != 0x84 || USBClass.FileSig != 0x008B8C)
                                {
                                   MessageBox.Show("The selected file is not recognized!", "Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    try
                                    {
                                        DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
                                        // If the serial parses as a number, it is added as seconds
                                        // to the DateTime above and shown as that date followed by
                                        // the raw serial in parentheses. Any failure, such as
                                        // non-numeric text, falls back to the plain serial.
                                        dt = dt.AddSeconds(Convert.ToDouble(this.SerialNumber.Text));
                                        SerialNumberText = dt.ToString() + " - (" + this.SerialNumber.Text + ")";

                                    }
                                    catch
                                    {
                                        SerialNumberText = this.SerialNumber.Text;
                                    }

                                    for (Count = 0; Count < MAXSERIALNUMBERLENGTH; ++Count)  // store serial number in page image for bootloader
                                    {
                                        // The serial number and its zero terminator go to
                                        // 122*512+496 = 62960. To stay clear of the trailer at
                                        // 62972, MAXSERIALNUMBERLENGTH must be at most 11. A
                                        // shorter serial is padded as SerialNumber_TextChanged
                                        // sends it.
                                        USBClass.Memory[LastPage * 512 + 496 + Count] = (byte)this.SerialNumber.Text.PadLeft(MAXSERIALNUMBERLENGTH, ' ')[Count];
                                    }
                                    USBClass.Memory[LastPage * 512 + 496 + MAXSERIALNUMBERLENGTH] = 0;
                                    // The form is disabled before command 127 is sent. Then the
                                    // device count is cleared and, after a 100 ms pause,
                                    // timer1_Tick runs once directly.
                                    FormAccess(false);
                                    USBClass.OutputReport03[1] = 127;
                                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                                    USBClass.LastUSBDevicesFound = 0;
                                    WaitMessage.Text = "One moment .... Waiting for driver to load!";
                                    WaitMessage.Visible = true;
                                    WaitMessage.Enabled = true;
                                    Thread.Sleep(100);
                                    this.timer1_Tick(sender, e);

                                    // Give time to re-load USB driver
                                    Count = 0;
                                    // Polls for the bootloader product ID with 1 ms sleeps, adding
                                    // a dot every 100 polls, starting with the first. After 3000
                                    // polls the user is asked: Yes restarts the count and only No
                                    // stops waiting.
                                    while (SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.PID_BOOTLOADER) == 0)
                                    {
                                        Thread.Sleep(1);
                                        if ((Count++ % 100) == 0) WaitMessage.Text += ".";
                                        if (Count > 3000)
                                        {
                                            if (MessageBox.Show("Click YES to continue waiting for driver?\n", "Continue Waiting?",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2) != DialogResult.No)
                                            {
                                                Count = 0;
                                                WaitMessage.Text = "One moment .... Waiting for driver to load!";
                                            }
                                            else
                                            {
                                                WaitMessage.Text = "Aborted waiting. Try again later after driver finishes loading.";
                                                Application.DoEvents();
                                                break;
                                            }
                                        }
                                        Application.DoEvents();
                                    }
                                    // The form stays disabled from here until the FormAccess(true)
                                    // at the end of the handler.
                                    FormAccess(false);
                                    LabelUSBError.Text = "";
                                    Application.DoEvents();
                                    // The update dialog opens only if the bootloader appeared.
                                    // After an aborted wait this block is skipped and
                                    // USBDeviceMode is left as it was.
                                    if (SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.PID_BOOTLOADER) > 0)
                                    {
                                        #region BootLoadUpdate
                                        WaitMessage.Text = "Entering Bootloader Mode";
                                        WaitMessage.Visible = true;

                                        // Move to bootloader over USB aparatus
                                        USBClass.USBDeviceMode = 0;
                                        // Setting USBDeviceMode to 0 above is what makes the tail
                                        // of this handler send command 5 afterward. The device
                                        // index is taken from USBDevicesAttached.
                                        USBClass.SelectedUSBDevice = USBClass.USBDevicesAttached;
                                        Thread.Sleep(500);

                                        // Command 1 followed by USBGetReport1 fills InputReport01.
                                        // Byte 6 gives the running firmware version nibbles and
                                        // byte 4 the bootloader version shown in the dialog, each
                                        // nibble printed in hex.
                                        USBClass.OutputReport03[1] = 1;
                                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                                        USBClass.USBGetReport1(USBClass.SelectedUSBDevice,
                                            FIRMWARE_VER);
                                        USBClass.Current_FW_HB = USBClass.InputReport01[6] / 16;
                                        USBClass.Current_FW_LB = USBClass.InputReport01[6] % 16;

                                        WaitMessage.Text = "";

                                        // frmUpgrade is shown modally with the software,
                                        // bootloader and serial text, and is disposed when it
                                        // closes.
                                        using (frmUpgrade frmInfoDlg = new frmUpgrade("Software - " + SOFTWARE_VERSION,
                                           "Bootloader - V" + (USBClass.InputReport01[4] / 16).ToString("X")
                                            + "." + (USBClass.InputReport01[4] % 16).ToString("X"), "Serial # - " +
                                            SerialNumberText, "Firmware"))
                                        {
                                            frmInfoDlg.ShowDialog();
                                        }
                                        #endregion
                                    }
                                    WaitMessage.Visible = false;
                                }
                            }
                            else
                            {
                                Application.DoEvents();
                                // Reached when the highest used page is not 122.
                                MessageBox.Show("Invalid file not supported!", "Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            Application.DoEvents();
                            // Reached when ReadHexImage returns false.
                            MessageBox.Show("Invalid File!", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    #region Catches

                    catch (DataException exc)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = exc.Message;
                    }
                    catch (FormatException exc)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = exc.Message;
                    }
                    catch (ArgumentOutOfRangeException exc)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = exc.ParamName;
                    }
                    catch (Exception)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = "Could not read file";
                    }

                    #endregion 
                }
            }

            #region Wait for Application Mode

            // If bootloader, GO TO HID MODE
            if (USBClass.USBDeviceMode == 0)
            {
                // Runs whenever USBDeviceMode is 0, including after a declined prompt while the
                // device was already in mode 0. The loop then waits up to about 1000 polls for the
                // application product ID and continues silently if it never appears.
                USBClass.OutputReport03[1] = 5;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                USBClass.LastUSBDevicesFound = 0;
                USBClass.USBDeviceMode = 1;

                Thread.Sleep(100);
                Count = 0;
                while (SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.PID_APPLICATION) == 0)
                {
                    Thread.Sleep(1);                    
                    Application.DoEvents();
                    if (Count++ > 1000)
                    {
                        break;
                    }
                }
            }
            // Both paths end here with a fresh device count, a direct timer1_Tick and
            // FormAccess(true), so the form is re-enabled after a cancelled or failed update too.
            USBClass.LastUSBDevicesFound = 0;
            timer1_Tick(sender, e);
            #endregion

            FormAccess(true);

        }

        /// <summary>
        /// Guides a firmware load done with another tool over a serial port. Command 127 moves the
        /// device to its bootloader, the user finishes the external upload, and command 13 switches
        /// it back before the user is told to cycle power. Both HID polls stop after about 200
        /// one-millisecond sleeps and do not call DoEvents.
        /// </summary>
        private void lanUpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int HIDTimeout;

            if (USBClass.USBGetSuccess == false)
            {
                return;
            }

            if (MessageBox.Show("Connect PC COM port and open file with Device Explorer." +
                "\n(Load firmware through serial port (X-MODEM)\n\nClick OK when Device Explorer prompts for\n'Power up your device with the MD (setup) button pressed'."
                , "Lan Firmware Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Skipped when the device is already in mode 0. This path clears
                // USBDevicesAttached, while the firmware handler clears LastUSBDevicesFound at the
                // same step.
                if ( USBClass.USBDeviceMode != 0 )
                {
                    USBClass.OutputReport03[1] = 127;
                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                    USBClass.USBDevicesAttached = 0;
                    USBClass.USBDeviceMode = 0;

                    // Give time to re-load USB driver
                    HIDTimeout = 0;
                    while (SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.PID_BOOTLOADER) == 0)
                    {
                        Thread.Sleep(1);
                        if (HIDTimeout++ > 200)
                        {
                            break;
                        }
                    }
                    // The console shows how many of the 200 polls were used; the value ends at 202
                    // when the bootloader never appeared and at 0 when it was already present.
                    Console.WriteLine("Bootloader Mode using {0} of 200", HIDTimeout);
                
                    // timer1 is off only while this modal box is open, so timer1_Tick does not
                    // fire during the user's upload.
                    timer1.Enabled = false;
                    MessageBox.Show("Allow upload to complete and then click OK.", "LAN Firmware Update",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    timer1.Enabled = true;
                }
            }



            if (USBClass.USBDeviceMode == 0)
            {
                // GO TO APP MODE
                USBClass.OutputReport03[1] = 13;
                // Also runs when the user cancelled but the device was already in mode 0. This
                // step sends code 13, where the firmware handler sends code 5.
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                USBClass.LastUSBDevicesFound = 0;
                USBClass.USBDeviceMode = 1;

                Thread.Sleep(100);
                HIDTimeout = 0;
                while (SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.VID, USBClass.PID_APPLICATION) == 0)
                {
                    Thread.Sleep(1);
                    if (HIDTimeout++ > 200)
                    {
                        break;
                    }
                }
                Console.WriteLine("ApplicationMode#1 using {0} of 200", HIDTimeout);

                // application boot up time
                timer1.Enabled = false; 
                MessageBox.Show("Allow upload to complete, THEN CYCLE POWER and then click OK.",
                    "LAN Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
                timer1.Enabled = true;
            }
            
            // As in the firmware handler, the device count is reset and timer1_Tick run directly
            // before the form is re-enabled.
            USBClass.LastUSBDevicesFound = 0;
            timer1_Tick(sender, e);
            FormAccess(true);
        }

        private void ToolBarExitButton_Click(object sender, System.EventArgs e)
        {
            Application.Exit();

        }

        /// <summary>
        /// Use this function to ensure a new instance does not open
        /// when a previous instance is already running
        /// </summary>
        public void CheckInstance()
        {
            string processName, moduleFName;
            // The module file name without its extension is used as the process name to match.
            moduleFName = Process.GetCurrentProcess().MainModule.ModuleName;
            processName = Path.GetFileNameWithoutExtension(moduleFName);

            // The current process is one of the matches, so a count above 1 means another process
            // with the same name is running, and this one exits after the message.
            if (Process.GetProcessesByName(processName).Length > 1)
            {
                MessageBox.Show("This application is already running.");
                Application.Exit();
            }
        }
    }
}
