/*
 * Decodes a 256-byte EDID typed as hex text into the BinInfo grid and shows its fields in the
 * form's labels and checklists, plus handlers for hex-only key entry, an elapsed-time label, Enter
 * in the serial command box, and disposal. DecodeEDID first reads and checksums both 128-byte
 * blocks, then checks the fixed header, then decodes the base block. If any grid cell is empty it
 * returns before touching any field, having colored only the checksum cells of blocks read before
 * that cell. Most decoding then depends on DDCType, derived from the version bytes, so the version
 * must be decoded before the display-parameter bytes.
 */
namespace GUI
{
  using System;
  using System.Drawing;
  using System.IO.Ports;
  using System.Windows.Forms;
  using System.Windows.Forms.DataVisualization.Charting;

  public partial class Form1 : Form
  {
    /// <summary>
    /// The following method reverse engineers the EDID stored in the display
    /// </summary>
    public void DecodeEDID()
    {
      //--------------------------------------
      byte DDCType = 0;
      byte colorDepth = 0;
      // Goes false at the first empty cell, and is later reused as the header-failure flag.
      bool doneReading = true;
      // Running byte sum, wrapping mod 256; a valid block sums to zero.
      byte calculatedCheckSum = 0;
      bool badCheckSum = false;

      // Holds the base block in bytes 0-127 and the first extension block in bytes 128-255.
      byte[] EDIDData = new byte[256];

      //Read E-DDC EDID's both blocks
      for (int i = 0; (i < 2); i++)
      {
        calculatedCheckSum = 0;
        // Block 1 starts at row 7 because its first step (k = 128) increments j to 8, so block 0
        // fills rows 0-7 and block 1 rows 8-15; (k % 16) + 1 uses cells 1-16 and skips cell 0.
        int j = (i != 0) ? 7 : 0;
        int k = (i != 0) ? 128 : 0;

        //Iterate through both E-DDC EDID data blocks
        while (k < ((i != 0) ? 256 : 128))
        {
          if ((k != 0) && (k % 16) == 0)
          {
            j++;
          }

          // The break leaves only the inner loop, so block 1 is still read, but doneReading stays
          // false and no further checksum cell is colored.
          if (BinInfo.Rows[j].Cells[(k % 16) + 1].Value == null)
          {
            doneReading = false;
            break;
          }

          EDIDData[k] = byte.Parse(
            BinInfo.Rows[j].Cells[(k % 16) + 1].Value.ToString(),
            System.Globalization.NumberStyles.HexNumber);
          // The cast wraps the sum, e.g. 200 + 100 gives 44.
          calculatedCheckSum = (byte) (calculatedCheckSum + EDIDData[k]);
          k++;
        }

        if (doneReading)
        {
          if ((i == 0) || (i == 1))
          {
            // A bad block 1 sum is ignored when byte 126, the base block's extension count, is
            // zero, so an absent extension does not fail.
            if ((i != 0)
              && (calculatedCheckSum != 0)
              && (EDIDData[126] == 0))
            {
              calculatedCheckSum = 0;
            }

            if (calculatedCheckSum != 0)
            {
              // Cell 16 of row 7 or 15 holds byte 127 or 255, the checksum byte of that block.
              BinInfo.Rows[i != 0 ? 15 : 7].Cells[16].Style.BackColor
                = Color.Red;
              badCheckSum = true;
            }
            else
            {
              BinInfo.Rows[i != 0 ? 15 : 7].Cells[16].Style.BackColor
                = Color.Gainsboro;
            }
          }
        }
      }

      if (!doneReading)
      {
        return;
      }

      // FAIL if either block failed.
      Checksum.Text = badCheckSum ? "FAIL" : "PASS";
      Checksum.ForeColor = badCheckSum ? Color.Red: Color.Black;

      var hdrpass = new byte[] { 0, 255, 255, 255, 255, 255, 255, 0 };
      // From here true means at least one of the first eight bytes differs from the fixed header.
      doneReading = false;

      int m;
      for (m = 0; m < hdrpass.Length; m++)
      {
        if (EDIDData[m] != hdrpass[m])
        {
          doneReading = true;
        }
      }

      HeaderPF.Text = doneReading ? "FAIL" : "PASS";
      HeaderPF.ForeColor = doneReading ? Color.Red : Color.Black;
      // Little-endian product code, e.g. bytes 0x34 and 0x12 give 0x1234, shown as "1234".
      Model.Text = ((EDIDData[10] + (EDIDData[11] << 8)).ToString("X2"));

      if ((EDIDData[12] == 0) &&
          (EDIDData[13] == 0) &&
          (EDIDData[14] == 0) &&
          (EDIDData[15] == 0))
      {
        SN.Text = "None";
      }
      else
      {
        // Little-endian 32-bit serial, so byte 15 is the most significant.
        uint serialNumber = EDIDData[12]
          + ((uint)EDIDData[13] << 8)
          + ((uint)EDIDData[14] << 16)
          + ((uint)EDIDData[15] << 24);

        SN.Text = serialNumber.ToString("D");
      }

      // Three 5-bit letters packed into bytes 8-9 with byte 8 high, each plus 64 so 1 is 'A', e.g.
      // 0x08, 0x22 gives 2, 1, 2, i.e. "BAB".
      MFGName.Text = string.Concat(Convert.ToChar(((EDIDData[8] & 124) / 4) + 64),
        Convert.ToChar((((EDIDData[8] & 3) * 8) + ((EDIDData[9] & 224) / 32)) + 64),
        Convert.ToChar((EDIDData[9] & 31) + 64));

      // A 5-bit value of 0 gives '@' and 27-31 give '[' to '_', so those turn the name red.
      if (char.IsUpper(MFGName.Text[0]) &&
          char.IsUpper(MFGName.Text[1]) &&
          char.IsUpper(MFGName.Text[2]))
      {
        MFGName.ForeColor = Color.Black;
      }
      else
      {
        MFGName.ForeColor = Color.Red;
      }

      // Weeks 1-53 are valid; 255 means a year with no week.
      if (((EDIDData[16] > 0) && (EDIDData[16] < 54)) || (EDIDData[16] == 255))
      {
        if (EDIDData[16] == 255)
        {
          MFGWeek.Text = "N/A";
          // The year is an offset from 1990, e.g. 30 gives 2020.
          MFGYear.Text = ((EDIDData[17] + 1990)).ToString();
        }
        else
        {
          MFGWeek.Text = EDIDData[16].ToString();
          MFGYear.Text = ((EDIDData[17] + 1990)).ToString();
        }
      }
      else
      {
        MFGWeek.Text = "Invalid";
        MFGYear.Text = string.Empty;
      }

      EDIDVersion.Text = (EDIDData[18] + "." + EDIDData[19]);

      if (EDIDData[18] == 1)
      {
        if (EDIDData[19] > 4)
        {
          EDIDVersion.ForeColor = Color.Red;
        }
        else
        {
          EDIDVersion.ForeColor = Color.Black;
        }

        // Minor versions 1-4 give DDCType 11-14, while 0 or above 4 give 10; a major version other
        // than 1 leaves DDCType at 0, so every 1.4-only branch below is skipped.
        switch (EDIDData[19])
        {
          case 4:
            DDCType = 14;
            break;
          case 3:
            DDCType = 13;
            break;
          case 2:
            DDCType = 12;
            break;
          case 1:
            DDCType = 11;
            break;

          default:
            DDCType = 10;
            break;
        }
      }
      else
      {
        EDIDVersion.ForeColor = Color.Red;
      }

      for (int i = 0; (i < EstTimingList.Items.Count); i++)
      {
        EstTimingList.SetItemCheckState(i, CheckState.Unchecked);
        // Item i reads byte 35 + i/8, most significant bit first, e.g. item 9 is bit 6 of byte 36.
        if ((EDIDData[35 + (i / 8)] & (1 << (7 - (i % 8)))) != 0)
        {
          EstTimingList.SetItemCheckState(i, CheckState.Checked);
        }
      }

      // Bit 7 of byte 20 selects the digital interface.
      if ((EDIDData[20] & 128) != 0)
      {
        if (((EDIDData[20] & 128) == 0) != true)
        {
          LabelInterface.Text = "Digital";

          byte depthMask;
          if (DDCType == 14)
          {
            depthMask = 0;
            LabelColorDepth.Text = "Depth";
            // Bits 6-4 give color depth: 0 is unknown and 7 is treated like the reserved interface
            // codes below.
            if ((EDIDData[20] & 112) == 0)
            {
              ColorDepth.Text = "?";
            }
            else if ((EDIDData[20] & 112) == 112)
            {
              colorDepth = 1;
            }
            else
            {
              // Shifting by 3 doubles the 3-bit code, e.g. code 2 (0x20 >> 3 = 4) plus 4 gives 8,
              // so codes 1-6 show 6 to 16.
              ColorDepth.Text = (((EDIDData[20] & 112) >> 3) + 4).ToString("D");
            }

            // The low nybble picks the digital interface type; codes above 5 leave Interface
            // unchanged.
            switch (EDIDData[20] & 15)
            {
              case 0:
                Interface.Text = "?";
                break;

              case 1:
                Interface.Text = "DVI";
                break;

              case 2:
                Interface.Text = "HDMI-a";
                break;

              case 3:
                Interface.Text = "HDMI-b";
                break;

              case 4:
                Interface.Text = "MDDI";
                break;

              case 5:
                Interface.Text = "DPort";
                break;

              default:
                colorDepth = 1;
                break;
            }
          }
          else
          {
            LabelColorDepth.Text = string.Empty;
            ColorDepth.Text = String.Empty;
            if (DDCType >= 12)
            {
              // Before 1.4, depthMask masks the remaining bits of byte 20 into colorDepth, dropping
              // bit 7 for 1.2+ and keeping bits 6-0 otherwise.
              depthMask = 0x7E;
              // Bit 0 marks DFP 1.x compatibility; otherwise the interface text is cleared.
              Interface.Text = ((EDIDData[20] & 1) == 1) ? "DFP 1.x" : string.Empty;
            }
            else
            {
              depthMask = 0x7F;
            }
          }

          if (colorDepth == 0)
          {
            colorDepth = (byte) (EDIDData[20] & depthMask);
          }
        }
      }
      else
      {
        LabelInterface.Text = "Analog";
        LabelColorDepth.Text = "Level";
        // Bits 6-5 pick the video signal level: 0 gives 0.700:0.300, 1 gives 0.714:0.286, 2 gives
        // 1.000:0.400, 3 gives 0.700:0.000.
        ColorDepth.Text = (((EDIDData[20] & 0x60) >> 5) == 3) ? "0.700:0.000" :
          (((EDIDData[20] & 0x60) >> 5) == 2) ? "1.000:0.400" :
          (((EDIDData[20] & 0x60) >> 5) == 1) ? "0.714:0.286" :
          "0.700:0.300";

        // For 1.4, bit 4 sets both the check and the wording of item 0; earlier versions label it
        // "Configurable".
        if (DDCType == 14)
        {
          if ((EDIDData[20] & 16) != 0)
          {
            AnalogList.SetItemCheckState(0, CheckState.Checked);
            AnalogList.Items[0] = "Blnk/Blk";
          }
          else
          {
            AnalogList.SetItemCheckState(0, CheckState.Unchecked);
            AnalogList.Items[0] = "Blnk=Blk";
          }
        }
        else
        {
          AnalogList.Items[0] = "Configurable";
          if ((EDIDData[20] & 16) != 0)
          {
            AnalogList.SetItemCheckState(0, CheckState.Checked);
          }
          else
          {
            AnalogList.SetItemCheckState(0, CheckState.Unchecked);
          }
        }

        // Bits 3-0 map to items 1-4 in order.
        AnalogList.SetItemCheckState(1, ((EDIDData[20] & 8) == 0) ? CheckState.Unchecked : CheckState.Checked);
        AnalogList.SetItemCheckState(2, ((EDIDData[20] & 4) == 0) ? CheckState.Unchecked : CheckState.Checked);
        AnalogList.SetItemCheckState(3, ((EDIDData[20] & 2) == 0) ? CheckState.Unchecked : CheckState.Checked);
        AnalogList.SetItemCheckState(4, ((EDIDData[20] & 1) == 0) ? CheckState.Unchecked : CheckState.Checked);
      }

      // Both bytes nonzero are the horizontal and vertical sizes.
      if ((EDIDData[21] != 0) && (EDIDData[22] != 0))
      {
        LabelSize.Text = "Img Size";
        ImageSize.Text = EDIDData[21].ToString("D") + " x " + EDIDData[22].ToString("D");
      }
      else if ((DDCType == 14) && ((EDIDData[21] != 0) || (EDIDData[22] != 0)))
      {
        if (EDIDData[21] != 0)
        {
          LabelSize.Text = "AR(L)";
          // Only one nonzero byte in 1.4 holds an aspect ratio, e.g. 79 gives (79 + 99) / 100 =
          // 1.78.
          ImageSize.Text = ((EDIDData[21] + 99) / 100.0).ToString("F2");
        }
        else
        {
          LabelSize.Text = "AR(P)";
          ImageSize.Text = ((EDIDData[22] + 99) / 100.0).ToString("F2");
        }
      }
      else
      {
        LabelSize.Text = "Size";
        ImageSize.Text = "Variable";
      }

      // Gamma is stored as gamma times 100 minus 100, e.g. 120 gives 2.20; 255 means "Extension"
      // in 1.4 and shows "1.0" otherwise.
      Gamma.Text = (EDIDData[23] == 255) ? DDCType == 14 ? "Extension" : "1.0" : ((EDIDData[23] + 100.0) / 100.0).ToString("F2");

      if ((EDIDData[24] & 224) != 0)
      {
        // Each DPMS item follows its own bit, so a mode an earlier display had is cleared.
        DPMSList.SetItemCheckState(0, ((EDIDData[24] & 128) == 0) ? CheckState.Unchecked : CheckState.Checked);
        DPMSList.SetItemCheckState(1, ((EDIDData[24] & 64) == 0) ? CheckState.Unchecked : CheckState.Checked);
        DPMSList.SetItemCheckState(2, ((EDIDData[24] & 32) == 0) ? CheckState.Unchecked : CheckState.Checked);
      }
      else
      {
        // With none of bits 7-5 set, all three DPMS items end unchecked.
        DPMSList.SetItemCheckState(0, CheckState.Unchecked);
        DPMSList.SetItemCheckState(1, CheckState.Unchecked);
        DPMSList.SetItemCheckState(2, CheckState.Unchecked);
      }

      // Digital displays show encodings; analog ones show a color type.
      if ((EDIDData[20] & 128) != 0)
      {
        LabelColorType.Text = string.Empty;
        ColorType.Text = String.Empty;
        // Item 0 is checked for every digital display, while items 1 and 2 follow bits 3 and 4 of
        // byte 24.
        ColorEncoding.SetItemCheckState(0, CheckState.Checked);
        ColorEncoding.SetItemCheckState(1, (EDIDData[24] & 8) == 0 ? CheckState.Unchecked : CheckState.Checked);
        ColorEncoding.SetItemCheckState(2, (EDIDData[24] & 16) == 0 ? CheckState.Unchecked : CheckState.Checked);
      }
      else
      {
        LabelColorType.Text = "Type";
        // Bits 4-3 of byte 24 give the analog color type; the mask allows only these four cases.
        switch ((EDIDData[24] & 24))
        {
          case 0:
            ColorType.Text = "Mono/Gray";
            break;

          case 8:
            ColorType.Text = "RGB";
            break;

          case 16:
            ColorType.Text = "Non-RGB";
            break;

          case 24:
            ColorType.Text = "?";
            break;
        }
      }
    } //--- End of method DecodeEDID

    /// <summary>
    /// Only allow hex digits to be entered via keyboard into
    /// the field.
    /// </summary>
    /// <param name="sender">Sender of the method</param>
    /// <param name="e">Event Arguments passed</param>
    private void HexOnlyKeyDown(object sender, KeyEventArgs e)
    {
      // KeyValue is the virtual-key code, so letters arrive uppercase whatever Shift does, and
      // digit-row keys match '0'-'9' even when Shift turns them into symbols, so Shift with a
      // digit is refused.
      var letter = (char)e.KeyValue;
      // Back and Delete always pass so the field can be edited.
      if ((e.KeyCode == Keys.Back) ||
          (e.KeyCode == Keys.Delete))
      {
        return;
      }

      // A key is suppressed unless it is an unshifted digit or A-F, so arrow keys and
      // numeric-keypad digits, whose codes fall outside both ranges, are refused too.
      if (((letter < '0') || (letter > '9') || e.Shift) &&
          ((letter < 'A') || (letter > 'F')))
      {
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>
    /// Update the labelAutoOffTimer to reflect the time
    /// passed since the start
    /// </summary>
    private void timerElapsed_Tick(object sender, EventArgs e)
    {
      // Updates only while the label is shown; elapsed time is measured from StartTime and shown
      // in minutes, e.g. 90 seconds gives "1.50".
      if (labelAutoOffTimer.Visible)
      {
        // get the time that has passed since the timer was started
        this.ElapsedTime = DateTime.Now - this.StartTime;
        // use the TotalSeconds value to display result in minutes
        this.labelAutoOffTimer.Text = "In Progress\n" +
          (ElapsedTime.TotalSeconds / 60) .ToString("F2") +
            " (min)";
      }
    }

    private void SerialCommand_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter appends the literal text "&h0D" to the command instead of being handled by the box.
      if (e.KeyCode == Keys.Return)
      {
        SerialCommand.Text += "&h0D";
        e.Handled = true;
      }
    }

    private void chart1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Disposes the designer's components only when called with disposing true; the base class is
    /// disposed in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }
  }//--- End of class
}//--- End of namespace
