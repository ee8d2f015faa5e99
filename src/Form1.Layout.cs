//*****************************************************************************
//Form1.Layout.cs (.Net)
//*****************************************************************************
// UTF-8
//*****************************************************************************
using System;
using System.Drawing;
using System.Windows.Forms;


namespace GUI
{
    public partial class Form1
    {
        /// <summary>
        /// Builds the toolbar, the status panel, the rest of the debug tab, the IR tab and the
        /// form itself, then ends the layout that InitializeComponent suspended.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            // 
            // SystemLogClearButton
            // 
            this.SystemLogClearButton.Size = new System.Drawing.Size(108, 31);
            this.SystemLogClearButton.TabIndex = 5;
            this.SystemLogClearButton.TabStop = false;
            this.SystemLogClearButton.Text = "Clear Log";
            this.SystemLogClearButton.UseVisualStyleBackColor = true;
            this.SystemLogClearButton.Click += new System.EventHandler(this.SystemLogClearButton_Click);
            // 
            // LabelOutputEnabled
            // 
            this.LabelOutputEnabled.AutoSize = true;
            this.LabelOutputEnabled.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOutputEnabled.Location = new System.Drawing.Point(8, 20);
            this.LabelOutputEnabled.Name = "LabelOutputEnabled";
            this.LabelOutputEnabled.Size = new System.Drawing.Size(77, 15);
            this.LabelOutputEnabled.TabIndex = 0;
            this.LabelOutputEnabled.Text = "Output Enabled";
            // 
            // OutputEnabled
            // 
            this.OutputEnabled.AutoSize = true;
            this.OutputEnabled.Location = new System.Drawing.Point(110, 21);
            this.OutputEnabled.Name = "OutputEnabled";
            this.OutputEnabled.Size = new System.Drawing.Size(15, 14);
            this.OutputEnabled.TabIndex = 1;
            this.OutputEnabled.TabStop = false;
            this.OutputEnabled.UseVisualStyleBackColor = true;
            this.OutputEnabled.Click += new System.EventHandler(this.OutputEnabled_Click);
            // 
            // LabelTimerInterval
            // 
            this.LabelTimerInterval.AutoSize = true;
            this.LabelTimerInterval.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTimerInterval.Location = new System.Drawing.Point(8, 50);
            this.LabelTimerInterval.Name = "LabelTimerInterval";
            this.LabelTimerInterval.Size = new System.Drawing.Size(90, 15);
            this.LabelTimerInterval.TabIndex = 2;
            this.LabelTimerInterval.Text = "Poll Interval (mS)";
            // 
            // TimerInterval
            // 
            this.TimerInterval.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TimerInterval.Location = new System.Drawing.Point(110, 47);
            this.TimerInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.TimerInterval.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TimerInterval.Name = "TimerInterval";
            this.TimerInterval.Size = new System.Drawing.Size(64, 20);
            this.TimerInterval.TabIndex = 3;
            this.TimerInterval.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TimerInterval.ValueChanged += new System.EventHandler(this.TimerInterval_ValueChanged);
            // 
            // LabelRST
            // 
            this.LabelRST.AutoSize = true;
            this.LabelRST.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRST.Location = new System.Drawing.Point(8, 80);
            this.LabelRST.Name = "LabelRST";
            this.LabelRST.Size = new System.Drawing.Size(68, 15);
            this.LabelRST.TabIndex = 6;
            this.LabelRST.Text = "Reset Source";
            // 
            // ResetSource
            // 
            this.ResetSource.AutoSize = true;
            this.ResetSource.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResetSource.Location = new System.Drawing.Point(110, 80);
            this.ResetSource.Name = "ResetSource";
            this.ResetSource.Size = new System.Drawing.Size(10, 15);
            this.ResetSource.TabIndex = 7;
            this.ResetSource.Text = "-";
            // 
            // SystemLog
            // 
            this.SystemLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SystemLog.Location = new System.Drawing.Point(2, 2);
            this.SystemLog.Name = "SystemLog";
            this.SystemLog.ReadOnly = true;
            this.SystemLog.Size = new System.Drawing.Size(544, 165);
            this.SystemLog.TabIndex = 47;
            this.SystemLog.TabStop = false;
            this.SystemLog.Text = "";
            // 
            // IRTab
            // 
            this.IRTab.Controls.Add(this.labelIRTimeSpan);
            this.IRTab.Controls.Add(this.labelIRPulses);
            this.IRTab.Controls.Add(this.ButtonIRClear);
            this.IRTab.Controls.Add(this.chart1);
            this.IRTab.Location = new System.Drawing.Point(4, 22);
            this.IRTab.Name = "IRTab";
            this.IRTab.Size = new System.Drawing.Size(556, 299);
            this.IRTab.TabIndex = 9;
            this.IRTab.Text = "IR";
            this.IRTab.UseVisualStyleBackColor = true;
            // 
            // labelIRTimeSpan
            // 
            this.labelIRTimeSpan.AutoSize = true;
            this.labelIRTimeSpan.Location = new System.Drawing.Point(160, 268);
            this.labelIRTimeSpan.Name = "labelIRTimeSpan";
            this.labelIRTimeSpan.Size = new System.Drawing.Size(70, 15);
            this.labelIRTimeSpan.TabIndex = 3;
            this.labelIRTimeSpan.Text = "Time Span: 0";
            // 
            // labelIRPulses
            // 
            this.labelIRPulses.AutoSize = true;
            this.labelIRPulses.Location = new System.Drawing.Point(8, 268);
            this.labelIRPulses.Name = "labelIRPulses";
            this.labelIRPulses.Size = new System.Drawing.Size(52, 15);
            this.labelIRPulses.TabIndex = 2;
            this.labelIRPulses.Text = "Pulses: 0";
            // 
            // ButtonIRClear
            // 
            this.ButtonIRClear.Location = new System.Drawing.Point(470, 263);
            this.ButtonIRClear.Name = "ButtonIRClear";
            this.ButtonIRClear.Size = new System.Drawing.Size(75, 25);
            this.ButtonIRClear.TabIndex = 1;
            this.ButtonIRClear.Text = "Clear";
            this.ButtonIRClear.UseVisualStyleBackColor = true;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(3, 3);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(550, 255);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.Click += new System.EventHandler(this.chart1_Click);
            // 
            // StatusBoxGroup
            // 
            this.StatusBoxGroup.BackColor = System.Drawing.Color.Transparent;
            this.StatusBoxGroup.Controls.Add(this.LabelTITLE);
            this.StatusBoxGroup.Controls.Add(this.LabelVERSION);
            this.StatusBoxGroup.Controls.Add(this.LabelVideoInputStatus);
            this.StatusBoxGroup.Controls.Add(this.NoVideoLED);
            this.StatusBoxGroup.Controls.Add(this.LabelNoVideo);
            this.StatusBoxGroup.Controls.Add(this.HDCPVideoLED);
            this.StatusBoxGroup.Controls.Add(this.LabelHDCPVideo);
            this.StatusBoxGroup.Controls.Add(this.NOHDCPVideoLED);
            this.StatusBoxGroup.Controls.Add(this.LabelNoHDCPVideo);
            this.StatusBoxGroup.Controls.Add(this.LabelVideoOutput);
            this.StatusBoxGroup.Controls.Add(this.SinkHPDLED);
            this.StatusBoxGroup.Controls.Add(this.LabelSinkHPD);
            this.StatusBoxGroup.Controls.Add(this.panelIOStatus);
            this.StatusBoxGroup.Controls.Add(this.LabelVideoInfoTitle);
            this.StatusBoxGroup.Controls.Add(this.LabelVIC);
            this.StatusBoxGroup.Controls.Add(this.LabelHTotal);
            this.StatusBoxGroup.Controls.Add(this.LabelVTotal);
            this.StatusBoxGroup.Controls.Add(this.LabelColorSpaceTitle);
            this.StatusBoxGroup.Controls.Add(this.labelColorSpace);
            this.StatusBoxGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBoxGroup.Location = new System.Drawing.Point(4, 11);
            this.StatusBoxGroup.Margin = new System.Windows.Forms.Padding(2);
            this.StatusBoxGroup.Name = "StatusBoxGroup";
            this.StatusBoxGroup.Padding = new System.Windows.Forms.Padding(2);
            this.StatusBoxGroup.Size = new System.Drawing.Size(107, 343);
            this.StatusBoxGroup.TabIndex = 64;
            this.StatusBoxGroup.TabStop = false;
            this.StatusBoxGroup.Text = "Status";
            this.StatusBoxGroup.MouseHover += new System.EventHandler(this.StatusGroupKickToolTip);
            // 
            // LabelTITLE
            // 
            this.LabelTITLE.AutoSize = true;
            this.LabelTITLE.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTITLE.Location = new System.Drawing.Point(6, 16);
            this.LabelTITLE.Name = "LabelTITLE";
            this.LabelTITLE.Size = new System.Drawing.Size(48, 15);
            this.LabelTITLE.TabIndex = 0;
            this.LabelTITLE.Text = "Software";
            // 
            // LabelVERSION
            // 
            this.LabelVERSION.AutoSize = true;
            this.LabelVERSION.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVERSION.Location = new System.Drawing.Point(60, 16);
            this.LabelVERSION.Name = "LabelVERSION";
            this.LabelVERSION.Size = new System.Drawing.Size(24, 15);
            this.LabelVERSION.TabIndex = 1;
            this.LabelVERSION.Text = "V0.0";
            // 
            // LabelVideoInputStatus
            // 
            this.LabelVideoInputStatus.AutoSize = true;
            this.LabelVideoInputStatus.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVideoInputStatus.Location = new System.Drawing.Point(6, 38);
            this.LabelVideoInputStatus.Name = "LabelVideoInputStatus";
            this.LabelVideoInputStatus.Size = new System.Drawing.Size(65, 15);
            this.LabelVideoInputStatus.TabIndex = 2;
            this.LabelVideoInputStatus.Text = "Video / HDCP";
            // 
            // NoVideoLED
            // 
            this.NoVideoLED.Appearance = System.Windows.Forms.Appearance.Button;
            this.NoVideoLED.AutoCheck = false;
            this.NoVideoLED.FlatAppearance.BorderSize = 0;
            this.NoVideoLED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NoVideoLED.ImageIndex = 6;
            this.NoVideoLED.ImageList = this.LEDImageList;
            this.NoVideoLED.Location = new System.Drawing.Point(8, 56);
            this.NoVideoLED.Name = "NoVideoLED";
            this.NoVideoLED.Size = new System.Drawing.Size(20, 20);
            this.NoVideoLED.TabIndex = 3;
            this.NoVideoLED.TabStop = false;
            this.NoVideoLED.UseVisualStyleBackColor = true;
            // 
            // LabelNoVideo
            // 
            this.LabelNoVideo.AutoSize = true;
            this.LabelNoVideo.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNoVideo.Location = new System.Drawing.Point(32, 58);
            this.LabelNoVideo.Name = "LabelNoVideo";
            this.LabelNoVideo.Size = new System.Drawing.Size(45, 15);
            this.LabelNoVideo.TabIndex = 4;
            this.LabelNoVideo.Text = "No Video";
            // 
            // HDCPVideoLED
            // 
            this.HDCPVideoLED.Appearance = System.Windows.Forms.Appearance.Button;
            this.HDCPVideoLED.AutoCheck = false;
            this.HDCPVideoLED.FlatAppearance.BorderSize = 0;
            this.HDCPVideoLED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HDCPVideoLED.ImageIndex = 6;
            this.HDCPVideoLED.ImageList = this.LEDImageList;
            this.HDCPVideoLED.Location = new System.Drawing.Point(8, 78);
            this.HDCPVideoLED.Name = "HDCPVideoLED";
            this.HDCPVideoLED.Size = new System.Drawing.Size(20, 20);
            this.HDCPVideoLED.TabIndex = 5;
            this.HDCPVideoLED.TabStop = false;
            this.HDCPVideoLED.UseVisualStyleBackColor = true;
            // 
            // LabelHDCPVideo
            // 
            this.LabelHDCPVideo.AutoSize = true;
            this.LabelHDCPVideo.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHDCPVideo.Location = new System.Drawing.Point(32, 80);
            this.LabelHDCPVideo.Name = "LabelHDCPVideo";
            this.LabelHDCPVideo.Size = new System.Drawing.Size(46, 15);
            this.LabelHDCPVideo.TabIndex = 6;
            this.LabelHDCPVideo.Text = "HDCP On";
            // 
            // NOHDCPVideoLED
            // 
            this.NOHDCPVideoLED.Appearance = System.Windows.Forms.Appearance.Button;
            this.NOHDCPVideoLED.AutoCheck = false;
            this.NOHDCPVideoLED.FlatAppearance.BorderSize = 0;
            this.NOHDCPVideoLED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NOHDCPVideoLED.ImageIndex = 6;
            this.NOHDCPVideoLED.ImageList = this.LEDImageList;
            this.NOHDCPVideoLED.Location = new System.Drawing.Point(8, 100);
            this.NOHDCPVideoLED.Name = "NOHDCPVideoLED";
            this.NOHDCPVideoLED.Size = new System.Drawing.Size(20, 20);
            this.NOHDCPVideoLED.TabIndex = 7;
            this.NOHDCPVideoLED.TabStop = false;
            this.NOHDCPVideoLED.UseVisualStyleBackColor = true;
            // 
            // LabelNoHDCPVideo
            // 
            this.LabelNoHDCPVideo.AutoSize = true;
            this.LabelNoHDCPVideo.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNoHDCPVideo.Location = new System.Drawing.Point(32, 102);
            this.LabelNoHDCPVideo.Name = "LabelNoHDCPVideo";
            this.LabelNoHDCPVideo.Size = new System.Drawing.Size(47, 15);
            this.LabelNoHDCPVideo.TabIndex = 8;
            this.LabelNoHDCPVideo.Text = "HDCP Off";
            // 
            // LabelVideoOutput
            // 
            this.LabelVideoOutput.AutoSize = true;
            this.LabelVideoOutput.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVideoOutput.Location = new System.Drawing.Point(6, 126);
            this.LabelVideoOutput.Name = "LabelVideoOutput";
            this.LabelVideoOutput.Size = new System.Drawing.Size(60, 15);
            this.LabelVideoOutput.TabIndex = 9;
            this.LabelVideoOutput.Text = "Sink Output";
            // 
            // SinkHPDLED
            // 
            this.SinkHPDLED.Appearance = System.Windows.Forms.Appearance.Button;
            this.SinkHPDLED.AutoCheck = false;
            this.SinkHPDLED.FlatAppearance.BorderSize = 0;
            this.SinkHPDLED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SinkHPDLED.ImageIndex = 6;
            this.SinkHPDLED.ImageList = this.LEDImageList;
            this.SinkHPDLED.Location = new System.Drawing.Point(8, 144);
            this.SinkHPDLED.Name = "SinkHPDLED";
            this.SinkHPDLED.Size = new System.Drawing.Size(20, 20);
            this.SinkHPDLED.TabIndex = 10;
            this.SinkHPDLED.TabStop = false;
            this.SinkHPDLED.UseVisualStyleBackColor = true;
            // 
            // LabelSinkHPD
            // 
            this.LabelSinkHPD.AutoSize = true;
            this.LabelSinkHPD.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSinkHPD.Location = new System.Drawing.Point(32, 146);
            this.LabelSinkHPD.Name = "LabelSinkHPD";
            this.LabelSinkHPD.Size = new System.Drawing.Size(66, 15);
            this.LabelSinkHPD.TabIndex = 11;
            this.LabelSinkHPD.Text = "Disconnected";
            // 
            // panelIOStatus
            // 
            this.panelIOStatus.Controls.Add(this.labelIO);
            this.panelIOStatus.Controls.Add(this.label5);
            this.panelIOStatus.Controls.Add(this.label6);
            this.panelIOStatus.Controls.Add(this.label7);
            this.panelIOStatus.Controls.Add(this.label8);
            this.panelIOStatus.Controls.Add(this.pictureBoxIO1);
            this.panelIOStatus.Controls.Add(this.pictureBoxIO2);
            this.panelIOStatus.Controls.Add(this.pictureBoxIO3);
            this.panelIOStatus.Controls.Add(this.pictureBoxIO4);
            this.panelIOStatus.Controls.Add(this.label1);
            this.panelIOStatus.Controls.Add(this.label2);
            this.panelIOStatus.Controls.Add(this.label3);
            this.panelIOStatus.Controls.Add(this.label4);
            this.panelIOStatus.Location = new System.Drawing.Point(4, 170);
            this.panelIOStatus.Name = "panelIOStatus";
            this.panelIOStatus.Size = new System.Drawing.Size(99, 72);
            this.panelIOStatus.TabIndex = 12;
            // 
            // labelIO
            // 
            this.labelIO.AutoSize = true;
            this.labelIO.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIO.Location = new System.Drawing.Point(2, 0);
            this.labelIO.Name = "labelIO";
            this.labelIO.Size = new System.Drawing.Size(70, 15);
            this.labelIO.TabIndex = 0;
            this.labelIO.Text = "Terminal Strip";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "ON";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "ON";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(50, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "ON";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(72, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "ON";
            // 
            // pictureBoxIO1
            // 
            this.pictureBoxIO1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIO1.Location = new System.Drawing.Point(8, 29);
            this.pictureBoxIO1.Name = "pictureBoxIO1";
            this.pictureBoxIO1.Size = new System.Drawing.Size(12, 20);
            this.pictureBoxIO1.TabIndex = 5;
            this.pictureBoxIO1.TabStop = false;
            this.pictureBoxIO1.Tag = "1,1";
            this.pictureBoxIO1.Click += new System.EventHandler(this.pictureBoxIO_Click);
            // 
            // pictureBoxIO2
            // 
            this.pictureBoxIO2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIO2.Location = new System.Drawing.Point(30, 29);
            this.pictureBoxIO2.Name = "pictureBoxIO2";
            this.pictureBoxIO2.Size = new System.Drawing.Size(12, 20);
            this.pictureBoxIO2.TabIndex = 6;
            this.pictureBoxIO2.TabStop = false;
            this.pictureBoxIO2.Tag = "2,1";
            this.pictureBoxIO2.Click += new System.EventHandler(this.pictureBoxIO_Click);
            // 
            // pictureBoxIO3
            // 
            this.pictureBoxIO3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIO3.Location = new System.Drawing.Point(52, 29);
            this.pictureBoxIO3.Name = "pictureBoxIO3";
            this.pictureBoxIO3.Size = new System.Drawing.Size(12, 20);
            this.pictureBoxIO3.TabIndex = 7;
            this.pictureBoxIO3.TabStop = false;
            this.pictureBoxIO3.Tag = "3,1";
            this.pictureBoxIO3.Click += new System.EventHandler(this.pictureBoxIO_Click);
            // 
            // pictureBoxIO4
            // 
            this.pictureBoxIO4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIO4.Location = new System.Drawing.Point(74, 29);
            this.pictureBoxIO4.Name = "pictureBoxIO4";
            this.pictureBoxIO4.Size = new System.Drawing.Size(12, 20);
            this.pictureBoxIO4.TabIndex = 8;
            this.pictureBoxIO4.TabStop = false;
            this.pictureBoxIO4.Tag = "4,1";
            this.pictureBoxIO4.Click += new System.EventHandler(this.pictureBoxIO_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(53, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(75, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "4";
            // 
            // LabelVideoInfoTitle
            // 
            this.LabelVideoInfoTitle.AutoSize = true;
            this.LabelVideoInfoTitle.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVideoInfoTitle.Location = new System.Drawing.Point(6, 246);
            this.LabelVideoInfoTitle.Name = "LabelVideoInfoTitle";
            this.LabelVideoInfoTitle.Size = new System.Drawing.Size(51, 15);
            this.LabelVideoInfoTitle.TabIndex = 13;
            this.LabelVideoInfoTitle.Text = "Video Info";
            // 
            // LabelVIC
            // 
            this.LabelVIC.AutoSize = true;
            this.LabelVIC.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVIC.Location = new System.Drawing.Point(8, 262);
            this.LabelVIC.Name = "LabelVIC";
            this.LabelVIC.Size = new System.Drawing.Size(28, 15);
            this.LabelVIC.TabIndex = 14;
            this.LabelVIC.Text = "VIC: -";
            // 
            // LabelHTotal
            // 
            this.LabelHTotal.AutoSize = true;
            this.LabelHTotal.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHTotal.Location = new System.Drawing.Point(8, 277);
            this.LabelHTotal.Name = "LabelHTotal";
            this.LabelHTotal.Size = new System.Drawing.Size(22, 15);
            this.LabelHTotal.TabIndex = 15;
            this.LabelHTotal.Text = "H: -";
            // 
            // LabelVTotal
            // 
            this.LabelVTotal.AutoSize = true;
            this.LabelVTotal.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVTotal.Location = new System.Drawing.Point(56, 277);
            this.LabelVTotal.Name = "LabelVTotal";
            this.LabelVTotal.Size = new System.Drawing.Size(21, 15);
            this.LabelVTotal.TabIndex = 16;
            this.LabelVTotal.Text = "V: -";
            // 
            // LabelColorSpaceTitle
            // 
            this.LabelColorSpaceTitle.AutoSize = true;
            this.LabelColorSpaceTitle.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelColorSpaceTitle.Location = new System.Drawing.Point(6, 300);
            this.LabelColorSpaceTitle.Name = "LabelColorSpaceTitle";
            this.LabelColorSpaceTitle.Size = new System.Drawing.Size(58, 15);
            this.LabelColorSpaceTitle.TabIndex = 17;
            this.LabelColorSpaceTitle.Text = "Color Space";
            // 
            // labelColorSpace
            // 
            this.labelColorSpace.AutoSize = true;
            this.labelColorSpace.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColorSpace.Location = new System.Drawing.Point(8, 316);
            this.labelColorSpace.Name = "labelColorSpace";
            this.labelColorSpace.Size = new System.Drawing.Size(10, 15);
            this.labelColorSpace.TabIndex = 18;
            this.labelColorSpace.Text = "-";
            // 
            // ToolBarExitButton
            // 
            this.ToolBarExitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolBarExitButton.Name = "ToolBarExitButton";
            this.ToolBarExitButton.Size = new System.Drawing.Size(29, 22);
            this.ToolBarExitButton.Text = "Exit";
            this.ToolBarExitButton.ToolTipText = "Exit the Program";
            this.ToolBarExitButton.Click += new System.EventHandler(this.ToolBarExitButton_Click);
            // 
            // ToolBarOpenButton
            // 
            this.ToolBarOpenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolBarOpenButton.Enabled = false;
            this.ToolBarOpenButton.Name = "ToolBarOpenButton";
            this.ToolBarOpenButton.Size = new System.Drawing.Size(40, 22);
            this.ToolBarOpenButton.Text = "Open";
            this.ToolBarOpenButton.ToolTipText = "Load a Configuration File into the Unit";
            this.ToolBarOpenButton.Click += new System.EventHandler(this.ToolBarOpenButton_Click);
            // 
            // ToolBarSaveButton
            // 
            this.ToolBarSaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolBarSaveButton.Enabled = false;
            this.ToolBarSaveButton.Name = "ToolBarSaveButton";
            this.ToolBarSaveButton.Size = new System.Drawing.Size(35, 22);
            this.ToolBarSaveButton.Text = "Save";
            this.ToolBarSaveButton.ToolTipText = "Save the Unit's Configuration to a File";
            this.ToolBarSaveButton.Click += new System.EventHandler(this.ToolBarSaveButton_Click);
            // 
            // ToolBarToolsButton
            // 
            this.ToolBarToolsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolBarToolsButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FactoryDefaultMenuItem,
            this.ExportEDIDMenuItem,
            this.firmwareUpdateToolStripMenuItem,
            this.LanUpdateToolStripMenuItem});
            this.ToolBarToolsButton.Enabled = false;
            this.ToolBarToolsButton.Name = "ToolBarToolsButton";
            this.ToolBarToolsButton.Size = new System.Drawing.Size(48, 22);
            this.ToolBarToolsButton.Text = "Tools";
            // 
            // FactoryDefaultMenuItem
            // 
            this.FactoryDefaultMenuItem.Name = "FactoryDefaultMenuItem";
            this.FactoryDefaultMenuItem.Size = new System.Drawing.Size(165, 22);
            this.FactoryDefaultMenuItem.Text = "Factory Default";
            this.FactoryDefaultMenuItem.Click += new System.EventHandler(this.FactoryDefaultButton_Click);
            // 
            // ExportEDIDMenuItem
            // 
            this.ExportEDIDMenuItem.Name = "ExportEDIDMenuItem";
            this.ExportEDIDMenuItem.Size = new System.Drawing.Size(165, 22);
            this.ExportEDIDMenuItem.Text = "Export EDID";
            this.ExportEDIDMenuItem.Click += new System.EventHandler(this.ExportEDIDButton_Click);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.firmwareUpdateToolStripMenuItem.Text = "Firmware Update";
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // LanUpdateToolStripMenuItem
            // 
            this.LanUpdateToolStripMenuItem.Name = "LanUpdateToolStripMenuItem";
            this.LanUpdateToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.LanUpdateToolStripMenuItem.Text = "LAN Update";
            this.LanUpdateToolStripMenuItem.Click += new System.EventHandler(this.lanUpdateToolStripMenuItem_Click);
            // 
            // ToolBarHelpButton
            // 
            this.ToolBarHelpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolBarHelpButton.Name = "ToolBarHelpButton";
            this.ToolBarHelpButton.Size = new System.Drawing.Size(36, 22);
            this.ToolBarHelpButton.Text = "Help";
            this.ToolBarHelpButton.ToolTipText = "About this Program";
            this.ToolBarHelpButton.Click += new System.EventHandler(this.ToolBarHelpButton_Click);
            // 
            // SerialNumber, DeviceName
            // 
            // Mono sizes a tool strip text box by its text box's preferred width, which is 0
            this.SerialNumber.TextBox.MinimumSize = new System.Drawing.Size(74, 0);
            this.DeviceName.TextBox.MinimumSize = new System.Drawing.Size(64, 0);
            // 
            // LabelStatusStrip
            // 
            this.LabelStatusStrip.Name = "LabelStatusStrip";
            this.LabelStatusStrip.Size = new System.Drawing.Size(29, 17);
            this.LabelStatusStrip.Text = "USB";
            this.LabelStatusStrip.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 427);
            this.Controls.Add(this.WaitMessage);
            this.Controls.Add(this.ControlsGroup);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.ToolBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HDMI Extender Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.ControlsGroup.ResumeLayout(false);
            this.ControlsGroup.PerformLayout();
            this.SystemGroup.ResumeLayout(false);
            this.SystemGroup.PerformLayout();
            this.SystemTabs.ResumeLayout(false);
            this.SystemTabs.PerformLayout();
            this.ControlTab.ResumeLayout(false);
            this.ControlTab.PerformLayout();
            this.ControlGroup.ResumeLayout(false);
            this.ControlGroup.PerformLayout();
            this.GroupBoxControl.ResumeLayout(false);
            this.GroupBoxControl.PerformLayout();
            this.LANGroupBox.ResumeLayout(false);
            this.LANGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GW4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GW3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GW2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GW1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP1)).EndInit();
            this.SerialGroupBox.ResumeLayout(false);
            this.SerialGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpRS232Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOffTimeDelay)).EndInit();
            this.ButtonTab.ResumeLayout(false);
            this.ButtonTab.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            this.CommandsTab.ResumeLayout(false);
            this.CommandsTab.PerformLayout();
            this.CommandGroupBox.ResumeLayout(false);
            this.CommandGroupBox.PerformLayout();
            this.panelIR.ResumeLayout(false);
            this.panelIR.PerformLayout();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerialDelayTimeMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialDelayTimeSS)).EndInit();
            this.EDIDTab.ResumeLayout(false);
            this.EDIDTab.PerformLayout();
            this.EdidGroup.ResumeLayout(false);
            this.EdidGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BinInfo)).EndInit();
            this.EDID1Tab.ResumeLayout(false);
            this.EDID1Tab.PerformLayout();
            this.DebugTab.ResumeLayout(false);
            this.DebugTab.PerformLayout();
            this.ADGroup.ResumeLayout(false);
            this.ADGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimerInterval)).EndInit();
            this.IRTab.ResumeLayout(false);
            this.IRTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.StatusBoxGroup.ResumeLayout(false);
            this.StatusBoxGroup.PerformLayout();
            this.panelIOStatus.ResumeLayout(false);
            this.panelIOStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIO1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
