namespace GUI
    {
        public partial class Form1 : System.Windows.Forms.Form
        {
            private void InitializeComponentPart2()
            {

                //
                // SN1
                // 
                this.SN1.TabIndex = 5;
                this.SN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.SN1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.SN1.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
                // 
                // LabelIP
                // 
                this.LabelIP.AutoSize = true;
                this.LabelIP.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelIP.Location = new System.Drawing.Point(6, 19);
                this.LabelIP.Name = "LabelIP";
                this.LabelIP.Size = new System.Drawing.Size(52, 15);
                this.LabelIP.TabIndex = 4;
                this.LabelIP.Text = "IP Address";
                // 
                // IP4
                // 
                this.IP4.Enabled = false;
                this.IP4.Location = new System.Drawing.Point(254, 15);
                this.IP4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP4.Name = "IP4";
                this.IP4.Size = new System.Drawing.Size(50, 20);
                this.IP4.TabIndex = 3;
                this.IP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.IP4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP4.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
                // 
                // IP3
                // 
                this.IP3.Enabled = false;
                this.IP3.Location = new System.Drawing.Point(196, 15);
                this.IP3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP3.Name = "IP3";
                this.IP3.Size = new System.Drawing.Size(50, 20);
                this.IP3.TabIndex = 2;
                this.IP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.IP3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP3.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
                // 
                // IP2
                // 
                this.IP2.Enabled = false;
                this.IP2.Location = new System.Drawing.Point(138, 15);
                this.IP2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP2.Name = "IP2";
                this.IP2.Size = new System.Drawing.Size(50, 20);
                this.IP2.TabIndex = 1;
                this.IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.IP2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP2.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
                // 
                // IP1
                // 
                this.IP1.Enabled = false;
                this.IP1.Location = new System.Drawing.Point(80, 15);
                this.IP1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP1.Name = "IP1";
                this.IP1.Size = new System.Drawing.Size(50, 20);
                this.IP1.TabIndex = 0;
                this.IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.IP1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.IP1.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
                // 
                // SerialGroupBox
                // 
                this.SerialGroupBox.Controls.Add(this.labelUSBRESET);
                this.SerialGroupBox.Controls.Add(this.checkBoxUSBVIDRESET);
                this.SerialGroupBox.Controls.Add(this.checkBoxUSBHPDRESET);
                this.SerialGroupBox.Controls.Add(this.labelRS232Delay);
                this.SerialGroupBox.Controls.Add(this.numericUpRS232Delay);
                this.SerialGroupBox.Controls.Add(this.RS232UIBaudRate);
                this.SerialGroupBox.Controls.Add(this.LabelRS232UIParity);
                this.SerialGroupBox.Controls.Add(this.LabelRS232UIBaudRate);
                this.SerialGroupBox.Controls.Add(this.labelPortUI);
                this.SerialGroupBox.Controls.Add(this.RS232UIParity);
                this.SerialGroupBox.Controls.Add(this.RS232BaudRate);
                this.SerialGroupBox.Controls.Add(this.LabelRS232Parity);
                this.SerialGroupBox.Controls.Add(this.LabelRS232BaudRate);
                this.SerialGroupBox.Controls.Add(this.labelPort1);
                this.SerialGroupBox.Controls.Add(this.RS232Parity);
                this.SerialGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.SerialGroupBox.Location = new System.Drawing.Point(5, 98);
                this.SerialGroupBox.Name = "SerialGroupBox";
                this.SerialGroupBox.Size = new System.Drawing.Size(544, 92);
                this.SerialGroupBox.TabIndex = 4;
                this.SerialGroupBox.TabStop = false;
                this.SerialGroupBox.Text = "RS-232 && USB";
                this.SerialGroupBox.MouseHover += new System.EventHandler(this.MiscGroupKickToolTip);
                // 
                // labelUSBRESET
                // 
                this.labelUSBRESET.AutoSize = true;
                this.labelUSBRESET.BackColor = System.Drawing.Color.Transparent;
                this.labelUSBRESET.Cursor = System.Windows.Forms.Cursors.Hand;
                this.labelUSBRESET.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelUSBRESET.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.labelUSBRESET.Location = new System.Drawing.Point(475, 14);
                this.labelUSBRESET.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.labelUSBRESET.Name = "labelUSBRESET";
                this.labelUSBRESET.Size = new System.Drawing.Size(53, 15);
                this.labelUSBRESET.TabIndex = 114;
                this.labelUSBRESET.Text = "USB Reset";
                this.labelUSBRESET.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // checkBoxUSBVIDRESET
                // 
                this.checkBoxUSBVIDRESET.AutoSize = true;
                this.checkBoxUSBVIDRESET.Location = new System.Drawing.Point(472, 54);
                this.checkBoxUSBVIDRESET.Name = "checkBoxUSBVIDRESET";
                this.checkBoxUSBVIDRESET.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.checkBoxUSBVIDRESET.Size = new System.Drawing.Size(52, 19);
                this.checkBoxUSBVIDRESET.TabIndex = 104;
                this.checkBoxUSBVIDRESET.Tag = "1";
                this.checkBoxUSBVIDRESET.Text = "Video";
                this.checkBoxUSBVIDRESET.UseVisualStyleBackColor = true;
                this.checkBoxUSBVIDRESET.CheckedChanged += new System.EventHandler(this.checkBoxUSBVIDRESET_CheckChanged);
                // 
                // checkBoxUSBHPDRESET
                // 
                this.checkBoxUSBHPDRESET.AutoSize = true;
                this.checkBoxUSBHPDRESET.Location = new System.Drawing.Point(478, 34);
                this.checkBoxUSBHPDRESET.Name = "checkBoxUSBHPDRESET";
                this.checkBoxUSBHPDRESET.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.checkBoxUSBHPDRESET.Size = new System.Drawing.Size(46, 19);
                this.checkBoxUSBHPDRESET.TabIndex = 103;
                this.checkBoxUSBHPDRESET.Tag = "1";
                this.checkBoxUSBHPDRESET.Text = "HPD";
                this.checkBoxUSBHPDRESET.UseVisualStyleBackColor = true;
                this.checkBoxUSBHPDRESET.CheckedChanged += new System.EventHandler(this.checkBoxUSBHPDRESET_CheckChanged);
                // 
                // labelRS232Delay
                // 
                this.labelRS232Delay.AutoSize = true;
                this.labelRS232Delay.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelRS232Delay.Location = new System.Drawing.Point(150, 69);
                this.labelRS232Delay.Name = "labelRS232Delay";
                this.labelRS232Delay.Size = new System.Drawing.Size(54, 15);
                this.labelRS232Delay.TabIndex = 96;
                this.labelRS232Delay.Text = "Delay (mS)";
                // 
                // numericUpRS232Delay
                // 
                this.numericUpRS232Delay.Cursor = System.Windows.Forms.Cursors.Hand;
                this.numericUpRS232Delay.Location = new System.Drawing.Point(83, 66);
                this.numericUpRS232Delay.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
                this.numericUpRS232Delay.Name = "numericUpRS232Delay";
                this.numericUpRS232Delay.Size = new System.Drawing.Size(64, 20);
                this.numericUpRS232Delay.TabIndex = 95;
                this.numericUpRS232Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.numericUpRS232Delay.ValueChanged += new System.EventHandler(this.numericUpDownRS232Delay_ValueChanged);
                // 
                // RS232UIBaudRate
                // 
                this.RS232UIBaudRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.RS232UIBaudRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.RS232UIBaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
                this.RS232UIBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.RS232UIBaudRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.RS232UIBaudRate.FormattingEnabled = true;
                this.RS232UIBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
                this.RS232UIBaudRate.Location = new System.Drawing.Point(262, 10);
                this.RS232UIBaudRate.Name = "RS232UIBaudRate";
                this.RS232UIBaudRate.Size = new System.Drawing.Size(64, 23);
                this.RS232UIBaudRate.TabIndex = 91;
                this.RS232UIBaudRate.Visible = false;
                this.RS232UIBaudRate.SelectedIndexChanged += new System.EventHandler(this.RS232UIBaudRate_SelectedIndexCommitted);
                // 
                // LabelRS232UIParity
                // 
                this.LabelRS232UIParity.AutoSize = true;
                this.LabelRS232UIParity.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelRS232UIParity.Location = new System.Drawing.Point(331, 41);
                this.LabelRS232UIParity.Name = "LabelRS232UIParity";
                this.LabelRS232UIParity.Size = new System.Drawing.Size(31, 15);
                this.LabelRS232UIParity.TabIndex = 89;
                this.LabelRS232UIParity.Text = "Parity";
                this.LabelRS232UIParity.Visible = false;
                // 
                // LabelRS232UIBaudRate
                // 
                this.LabelRS232UIBaudRate.AutoSize = true;
                this.LabelRS232UIBaudRate.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelRS232UIBaudRate.Location = new System.Drawing.Point(331, 14);
                this.LabelRS232UIBaudRate.Name = "LabelRS232UIBaudRate";
                this.LabelRS232UIBaudRate.Size = new System.Drawing.Size(28, 15);
                this.LabelRS232UIBaudRate.TabIndex = 90;
                this.LabelRS232UIBaudRate.Text = "Baud";
                this.LabelRS232UIBaudRate.Visible = false;
                // 
                // labelPortUI
                // 
                this.labelPortUI.AutoSize = true;
                this.labelPortUI.Location = new System.Drawing.Point(208, 16);
                this.labelPortUI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.labelPortUI.Name = "labelPortUI";
                this.labelPortUI.Size = new System.Drawing.Size(51, 15);
                this.labelPortUI.TabIndex = 93;
                this.labelPortUI.Text = "RJ45 Port";
                this.labelPortUI.Visible = false;
                // 
                // RS232UIParity
                // 
                this.RS232UIParity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.RS232UIParity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.RS232UIParity.Cursor = System.Windows.Forms.Cursors.Hand;
                this.RS232UIParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.RS232UIParity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.RS232UIParity.FormattingEnabled = true;
                this.RS232UIParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
                this.RS232UIParity.Location = new System.Drawing.Point(262, 37);
                this.RS232UIParity.MaxDropDownItems = 3;
                this.RS232UIParity.Name = "RS232UIParity";
                this.RS232UIParity.Size = new System.Drawing.Size(64, 23);
                this.RS232UIParity.TabIndex = 92;
                this.RS232UIParity.Visible = false;
                this.RS232UIParity.SelectedIndexChanged += new System.EventHandler(this.RS232UIParity_SelectedIndexCommitted);
                // 
                // RS232BaudRate
                // 
                this.RS232BaudRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.RS232BaudRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.RS232BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
                this.RS232BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.RS232BaudRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.RS232BaudRate.FormattingEnabled = true;
                this.RS232BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
                this.RS232BaudRate.Location = new System.Drawing.Point(83, 10);
                this.RS232BaudRate.Name = "RS232BaudRate";
                this.RS232BaudRate.Size = new System.Drawing.Size(64, 23);
                this.RS232BaudRate.TabIndex = 1;
                this.RS232BaudRate.SelectedValueChanged += new System.EventHandler(this.RS232BaudRate_SelectedIndexCommitted);
                // 
                // LabelRS232Parity
                // 
                this.LabelRS232Parity.AutoSize = true;
                this.LabelRS232Parity.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelRS232Parity.Location = new System.Drawing.Point(150, 41);
                this.LabelRS232Parity.Name = "LabelRS232Parity";
                this.LabelRS232Parity.Size = new System.Drawing.Size(31, 15);
                this.LabelRS232Parity.TabIndex = 0;
                this.LabelRS232Parity.Text = "Parity";
                // 
                // LabelRS232BaudRate
                // 
                this.LabelRS232BaudRate.AutoSize = true;
                this.LabelRS232BaudRate.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelRS232BaudRate.Location = new System.Drawing.Point(150, 14);
                this.LabelRS232BaudRate.Name = "LabelRS232BaudRate";
                this.LabelRS232BaudRate.Size = new System.Drawing.Size(28, 15);
                this.LabelRS232BaudRate.TabIndex = 0;
                this.LabelRS232BaudRate.Text = "Baud";
                // 
                // labelPort1
                // 
                this.labelPort1.AutoSize = true;
                this.labelPort1.Location = new System.Drawing.Point(6, 14);
                this.labelPort1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.labelPort1.Name = "labelPort1";
                this.labelPort1.Size = new System.Drawing.Size(72, 15);
                this.labelPort1.TabIndex = 88;
                this.labelPort1.Text = "Terminal Strip";
                // 
                // RS232Parity
                // 
                this.RS232Parity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.RS232Parity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.RS232Parity.Cursor = System.Windows.Forms.Cursors.Hand;
                this.RS232Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.RS232Parity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.RS232Parity.FormattingEnabled = true;
                this.RS232Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
                this.RS232Parity.Location = new System.Drawing.Point(83, 38);
                this.RS232Parity.MaxDropDownItems = 3;
                this.RS232Parity.Name = "RS232Parity";
                this.RS232Parity.Size = new System.Drawing.Size(64, 23);
                this.RS232Parity.TabIndex = 2;
                this.RS232Parity.SelectionChangeCommitted += new System.EventHandler(this.RS232Parity_SelectedIndexCommitted);
                // 
                // labelAutoOffTimer
                // 
                this.labelAutoOffTimer.AutoSize = true;
                this.labelAutoOffTimer.BackColor = System.Drawing.Color.Transparent;
                this.labelAutoOffTimer.Cursor = System.Windows.Forms.Cursors.Hand;
                this.labelAutoOffTimer.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelAutoOffTimer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.labelAutoOffTimer.Location = new System.Drawing.Point(482, 54);
                this.labelAutoOffTimer.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.labelAutoOffTimer.Name = "labelAutoOffTimer";
                this.labelAutoOffTimer.Size = new System.Drawing.Size(54, 15);
                this.labelAutoOffTimer.TabIndex = 82;
                this.labelAutoOffTimer.Text = "In Progress";
                this.labelAutoOffTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.labelAutoOffTimer.Visible = false;
                // 
                // LabelEncryption
                // 
                this.LabelEncryption.AutoSize = true;
                this.LabelEncryption.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelEncryption.Location = new System.Drawing.Point(101, 54);
                this.LabelEncryption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.LabelEncryption.Name = "LabelEncryption";
                this.LabelEncryption.Size = new System.Drawing.Size(57, 15);
                this.LabelEncryption.TabIndex = 64;
                this.LabelEncryption.Text = "Encryption";
                this.LabelEncryption.Visible = false;
                // 
                // AutoOffTimeDelay
                // 
                this.AutoOffTimeDelay.Cursor = System.Windows.Forms.Cursors.Hand;
                this.AutoOffTimeDelay.Location = new System.Drawing.Point(487, 25);
                this.AutoOffTimeDelay.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
                this.AutoOffTimeDelay.Name = "AutoOffTimeDelay";
                this.AutoOffTimeDelay.Size = new System.Drawing.Size(42, 20);
                this.AutoOffTimeDelay.TabIndex = 76;
                this.AutoOffTimeDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.AutoOffTimeDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
                this.AutoOffTimeDelay.ValueChanged += new System.EventHandler(this.AutoOffDelayTime_ValueChanged);
                // 
                // radioButtonMasterSlaveMode
                // 
                this.radioButtonMasterSlaveMode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.radioButtonMasterSlaveMode.Appearance = System.Windows.Forms.Appearance.Button;
                this.radioButtonMasterSlaveMode.AutoCheck = false;
                this.radioButtonMasterSlaveMode.AutoSize = true;
                this.radioButtonMasterSlaveMode.BackColor = System.Drawing.Color.Transparent;
                this.radioButtonMasterSlaveMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.radioButtonMasterSlaveMode.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.radioButtonMasterSlaveMode.Cursor = System.Windows.Forms.Cursors.Hand;
                this.radioButtonMasterSlaveMode.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.radioButtonMasterSlaveMode.FlatAppearance.BorderSize = 0;
                this.radioButtonMasterSlaveMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.radioButtonMasterSlaveMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.radioButtonMasterSlaveMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.radioButtonMasterSlaveMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.radioButtonMasterSlaveMode.ImageIndex = 0;
                this.radioButtonMasterSlaveMode.ImageList = this.PBImageList;
                this.radioButtonMasterSlaveMode.Location = new System.Drawing.Point(30, 24);
                this.radioButtonMasterSlaveMode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.radioButtonMasterSlaveMode.Name = "radioButtonMasterSlaveMode";
                this.radioButtonMasterSlaveMode.Size = new System.Drawing.Size(22, 22);
                this.radioButtonMasterSlaveMode.TabIndex = 96;
                this.radioButtonMasterSlaveMode.UseVisualStyleBackColor = true;
                this.radioButtonMasterSlaveMode.Click += new System.EventHandler(this.radioButtonMasterSlaveMode_Click);
                // 
                // AutoDetectList
                // 
                this.AutoDetectList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.AutoDetectList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.AutoDetectList.Cursor = System.Windows.Forms.Cursors.Hand;
                this.AutoDetectList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.AutoDetectList.FormattingEnabled = true;
                this.AutoDetectList.Items.AddRange(new object[] {
            "Disabled",
            "Video"});
                this.AutoDetectList.Location = new System.Drawing.Point(373, 24);
                this.AutoDetectList.MaxDropDownItems = 3;
                this.AutoDetectList.Name = "AutoDetectList";
                this.AutoDetectList.Size = new System.Drawing.Size(63, 23);
                this.AutoDetectList.TabIndex = 49;
                this.AutoDetectList.SelectedIndexChanged += new System.EventHandler(this.AutoDetectList_SelectedIndexChanged);
                // 
                // LabelAutoDetectPB
                // 
                this.LabelAutoDetectPB.AutoSize = true;
                this.LabelAutoDetectPB.BackColor = System.Drawing.Color.Transparent;
                this.LabelAutoDetectPB.Cursor = System.Windows.Forms.Cursors.Hand;
                this.LabelAutoDetectPB.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelAutoDetectPB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.LabelAutoDetectPB.Location = new System.Drawing.Point(395, 61);
                this.LabelAutoDetectPB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.LabelAutoDetectPB.Name = "LabelAutoDetectPB";
                this.LabelAutoDetectPB.Size = new System.Drawing.Size(69, 15);
                this.LabelAutoDetectPB.TabIndex = 45;
                this.LabelAutoDetectPB.Text = "Auto - Disabled";
                this.LabelAutoDetectPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.LabelAutoDetectPB.Click += new System.EventHandler(this.AutoDetectPB_Click);
                // 
                // AutoDetectPB
                // 
                this.AutoDetectPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.AutoDetectPB.Appearance = System.Windows.Forms.Appearance.Button;
                this.AutoDetectPB.AutoCheck = false;
                this.AutoDetectPB.AutoSize = true;
                this.AutoDetectPB.BackColor = System.Drawing.Color.Transparent;
                this.AutoDetectPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.AutoDetectPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.AutoDetectPB.Cursor = System.Windows.Forms.Cursors.Hand;
                this.AutoDetectPB.Enabled = false;
                this.AutoDetectPB.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.AutoDetectPB.FlatAppearance.BorderSize = 0;
                this.AutoDetectPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.AutoDetectPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.AutoDetectPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.AutoDetectPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.AutoDetectPB.ImageIndex = 0;
                this.AutoDetectPB.ImageList = this.PBImageList;
                this.AutoDetectPB.Location = new System.Drawing.Point(373, 57);
                this.AutoDetectPB.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.AutoDetectPB.Name = "AutoDetectPB";
                this.AutoDetectPB.Size = new System.Drawing.Size(22, 22);
                this.AutoDetectPB.TabIndex = 46;
                this.AutoDetectPB.UseVisualStyleBackColor = false;
                this.AutoDetectPB.Click += new System.EventHandler(this.AutoDetectPB_Click);
                // 
                // labelIOConfiguration
                // 
                this.labelIOConfiguration.AutoSize = true;
                this.labelIOConfiguration.BackColor = System.Drawing.Color.Transparent;
                this.labelIOConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
                this.labelIOConfiguration.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelIOConfiguration.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.labelIOConfiguration.Location = new System.Drawing.Point(240, 9);
                this.labelIOConfiguration.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.labelIOConfiguration.Name = "labelIOConfiguration";
                this.labelIOConfiguration.Size = new System.Drawing.Size(72, 15);
                this.labelIOConfiguration.TabIndex = 113;
                this.labelIOConfiguration.Text = "IO Configuration";
                this.labelIOConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // LabelColorSpaceSelectTitle
                // 
                this.LabelColorSpaceSelectTitle.AutoSize = true;
                this.LabelColorSpaceSelectTitle.BackColor = System.Drawing.Color.Transparent;
                this.LabelColorSpaceSelectTitle.Cursor = System.Windows.Forms.Cursors.Hand;
                this.LabelColorSpaceSelectTitle.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelColorSpaceSelectTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.LabelColorSpaceSelectTitle.Location = new System.Drawing.Point(100, 9);
                this.LabelColorSpaceSelectTitle.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.LabelColorSpaceSelectTitle.Name = "LabelColorSpaceSelectTitle";
                this.LabelColorSpaceSelectTitle.Size = new System.Drawing.Size(58, 15);
                this.LabelColorSpaceSelectTitle.TabIndex = 98;
                this.LabelColorSpaceSelectTitle.Text = "Color Space";
                this.LabelColorSpaceSelectTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // LabelAutoOffTimeDelay
                // 
                this.LabelAutoOffTimeDelay.AutoSize = true;
                this.LabelAutoOffTimeDelay.BackColor = System.Drawing.Color.Transparent;
                this.LabelAutoOffTimeDelay.Cursor = System.Windows.Forms.Cursors.Hand;
                this.LabelAutoOffTimeDelay.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelAutoOffTimeDelay.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.LabelAutoOffTimeDelay.Location = new System.Drawing.Point(469, 9);
                this.LabelAutoOffTimeDelay.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.LabelAutoOffTimeDelay.Name = "LabelAutoOffTimeDelay";
                this.LabelAutoOffTimeDelay.Size = new System.Drawing.Size(69, 15);
                this.LabelAutoOffTimeDelay.TabIndex = 77;
                this.LabelAutoOffTimeDelay.Text = "Off Delay (min)";
                this.LabelAutoOffTimeDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // LabelAutoDetectList
                // 
                this.LabelAutoDetectList.AutoSize = true;
                this.LabelAutoDetectList.BackColor = System.Drawing.Color.Transparent;
                this.LabelAutoDetectList.Cursor = System.Windows.Forms.Cursors.Hand;
                this.LabelAutoDetectList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelAutoDetectList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.LabelAutoDetectList.Location = new System.Drawing.Point(364, 9);
                this.LabelAutoDetectList.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.LabelAutoDetectList.Name = "LabelAutoDetectList";
                this.LabelAutoDetectList.Size = new System.Drawing.Size(98, 15);
                this.LabelAutoDetectList.TabIndex = 50;
                this.LabelAutoDetectList.Text = "Auto Detection Method";
                this.LabelAutoDetectList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // labelMasterSlaveMode
                // 
                this.labelMasterSlaveMode.AutoSize = true;
                this.labelMasterSlaveMode.BackColor = System.Drawing.Color.Transparent;
                this.labelMasterSlaveMode.Cursor = System.Windows.Forms.Cursors.Hand;
                this.labelMasterSlaveMode.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelMasterSlaveMode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.labelMasterSlaveMode.Location = new System.Drawing.Point(11, 9);
                this.labelMasterSlaveMode.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
                this.labelMasterSlaveMode.Name = "labelMasterSlaveMode";
                this.labelMasterSlaveMode.Size = new System.Drawing.Size(61, 15);
                this.labelMasterSlaveMode.TabIndex = 95;
                this.labelMasterSlaveMode.Text = "Master Mode";
                this.labelMasterSlaveMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.labelMasterSlaveMode.Click += new System.EventHandler(this.radioButtonMasterSlaveMode_Click);
                // 
                // VCLineOUT
                // 
                this.VCLineOUT.AutoSize = true;
                this.VCLineOUT.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.VCLineOUT.Location = new System.Drawing.Point(7, 246);
                this.VCLineOUT.Name = "VCLineOUT";
                this.VCLineOUT.Size = new System.Drawing.Size(10, 15);
                this.VCLineOUT.TabIndex = 73;
                this.VCLineOUT.Text = ".";
                this.VCLineOUT.Visible = false;
                // 
                // ButtonTab
                // 
                this.ButtonTab.Controls.Add(this.panelButton);
                this.ButtonTab.Location = new System.Drawing.Point(4, 22);
                this.ButtonTab.Name = "ButtonTab";
                this.ButtonTab.Padding = new System.Windows.Forms.Padding(3);
                this.ButtonTab.Size = new System.Drawing.Size(556, 299);
                this.ButtonTab.TabIndex = 9;
                this.ButtonTab.Text = "BUTTON";
                this.ButtonTab.UseVisualStyleBackColor = true;
                // 
                // panelButton
                // 
                this.panelButton.Controls.Add(this.buttonBNUpdate);
                this.panelButton.Controls.Add(this.labelRightName);
                this.panelButton.Controls.Add(this.textBoxButtonString7);
                this.panelButton.Controls.Add(this.textBoxButtonString5);
                this.panelButton.Controls.Add(this.textBoxButtonString3);
                this.panelButton.Controls.Add(this.textBoxButtonString1);
                this.panelButton.Controls.Add(this.labelLeftName);
                this.panelButton.Controls.Add(this.textBoxButtonString6);
                this.panelButton.Controls.Add(this.textBoxButtonString4);
                this.panelButton.Controls.Add(this.textBoxButtonString2);
                this.panelButton.Controls.Add(this.textBoxButtonString0);
                this.panelButton.Controls.Add(this.BP0);
                this.panelButton.Controls.Add(this.BP7);
                this.panelButton.Controls.Add(this.labelRightFunc);
                this.panelButton.Controls.Add(this.BP5);
                this.panelButton.Controls.Add(this.BF7);
                this.panelButton.Controls.Add(this.BP6);
                this.panelButton.Controls.Add(this.BF5);
                this.panelButton.Controls.Add(this.BP2);
                this.panelButton.Controls.Add(this.BF3);
                this.panelButton.Controls.Add(this.BP4);
                this.panelButton.Controls.Add(this.BF1);
                this.panelButton.Controls.Add(this.BP1);
                this.panelButton.Controls.Add(this.BP3);
                this.panelButton.Controls.Add(this.labelLeftFunc);
                this.panelButton.Controls.Add(this.BF6);
                this.panelButton.Controls.Add(this.BF4);
                this.panelButton.Controls.Add(this.BF2);
                this.panelButton.Controls.Add(this.BF0);
                this.panelButton.Controls.Add(this.BT7);
                this.panelButton.Controls.Add(this.BT5);
                this.panelButton.Controls.Add(this.BT3);
                this.panelButton.Controls.Add(this.labelRightType);
                this.panelButton.Controls.Add(this.BT1);
                this.panelButton.Controls.Add(this.BT6);
                this.panelButton.Controls.Add(this.BT4);
                this.panelButton.Controls.Add(this.BT2);
                this.panelButton.Controls.Add(this.labelLeftType);
                this.panelButton.Controls.Add(this.BT0);
                this.panelButton.Controls.Add(this.BG7);
                this.panelButton.Controls.Add(this.BG5);
                this.panelButton.Controls.Add(this.BG3);
                this.panelButton.Controls.Add(this.BG1);
                this.panelButton.Controls.Add(this.BG6);
                this.panelButton.Controls.Add(this.BG4);
                this.panelButton.Controls.Add(this.BG2);
                this.panelButton.Controls.Add(this.BG0);
                this.panelButton.Controls.Add(this.labelRightEnable);
                this.panelButton.Controls.Add(this.labelLeftEnable);
                this.panelButton.Controls.Add(this.labelRightGroup);
                this.panelButton.Controls.Add(this.labelLeftGroup);
                this.panelButton.Controls.Add(this.BE7);
                this.panelButton.Controls.Add(this.BE5);
                this.panelButton.Controls.Add(this.BE3);
                this.panelButton.Controls.Add(this.BE1);
                this.panelButton.Controls.Add(this.BE6);
                this.panelButton.Controls.Add(this.BE4);
                this.panelButton.Controls.Add(this.BE2);
                this.panelButton.Controls.Add(this.BE0);
                this.panelButton.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panelButton.Location = new System.Drawing.Point(3, 3);
                this.panelButton.Name = "panelButton";
                this.panelButton.Size = new System.Drawing.Size(550, 293);
                this.panelButton.TabIndex = 88;
                // 
                // buttonBNUpdate
                // 
                this.buttonBNUpdate.BackColor = System.Drawing.Color.Transparent;
                this.buttonBNUpdate.Enabled = false;
                this.buttonBNUpdate.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.buttonBNUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
                this.buttonBNUpdate.Location = new System.Drawing.Point(226, 209);
                this.buttonBNUpdate.Name = "buttonBNUpdate";
                this.buttonBNUpdate.Size = new System.Drawing.Size(99, 23);
                this.buttonBNUpdate.TabIndex = 158;
                this.buttonBNUpdate.Tag = "1";
                this.buttonBNUpdate.Text = "Update Names";
                this.buttonBNUpdate.UseVisualStyleBackColor = false;
                this.buttonBNUpdate.Click += new System.EventHandler(this.buttonBNUpdate_Click);
                // 
                // labelRightName
                // 
                this.labelRightName.AutoSize = true;
                this.labelRightName.Location = new System.Drawing.Point(502, 52);
                this.labelRightName.Name = "labelRightName";
                this.labelRightName.Size = new System.Drawing.Size(32, 15);
                this.labelRightName.TabIndex = 157;
                this.labelRightName.Text = "Name";
                // 
                // textBoxButtonString7
                // 
                this.textBoxButtonString7.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString7.Location = new System.Drawing.Point(487, 146);
                this.textBoxButtonString7.MaxLength = 8;
                this.textBoxButtonString7.Name = "textBoxButtonString7";
                this.textBoxButtonString7.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString7.TabIndex = 156;
                this.textBoxButtonString7.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // textBoxButtonString5
                // 
                this.textBoxButtonString5.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString5.Location = new System.Drawing.Point(487, 121);
                this.textBoxButtonString5.MaxLength = 8;
                this.textBoxButtonString5.Name = "textBoxButtonString5";
                this.textBoxButtonString5.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString5.TabIndex = 155;
                this.textBoxButtonString5.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // textBoxButtonString3
                // 
                this.textBoxButtonString3.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString3.Location = new System.Drawing.Point(487, 96);
                this.textBoxButtonString3.MaxLength = 8;
                this.textBoxButtonString3.Name = "textBoxButtonString3";
                this.textBoxButtonString3.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString3.TabIndex = 154;
                this.textBoxButtonString3.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // textBoxButtonString1
                // 
                this.textBoxButtonString1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString1.Location = new System.Drawing.Point(488, 71);
                this.textBoxButtonString1.MaxLength = 8;
                this.textBoxButtonString1.Name = "textBoxButtonString1";
                this.textBoxButtonString1.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString1.TabIndex = 153;
                this.textBoxButtonString1.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // labelLeftName
                // 
                this.labelLeftName.AutoSize = true;
                this.labelLeftName.Location = new System.Drawing.Point(19, 52);
                this.labelLeftName.Name = "labelLeftName";
                this.labelLeftName.Size = new System.Drawing.Size(32, 15);
                this.labelLeftName.TabIndex = 152;
                this.labelLeftName.Text = "Name";
                // 
                // textBoxButtonString6
                // 
                this.textBoxButtonString6.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString6.Location = new System.Drawing.Point(5, 145);
                this.textBoxButtonString6.MaxLength = 8;
                this.textBoxButtonString6.Name = "textBoxButtonString6";
                this.textBoxButtonString6.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString6.TabIndex = 151;
                this.textBoxButtonString6.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // textBoxButtonString4
                // 
                this.textBoxButtonString4.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString4.Location = new System.Drawing.Point(5, 120);
                this.textBoxButtonString4.MaxLength = 8;
                this.textBoxButtonString4.Name = "textBoxButtonString4";
                this.textBoxButtonString4.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString4.TabIndex = 150;
                this.textBoxButtonString4.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // textBoxButtonString2
                // 
                this.textBoxButtonString2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString2.Location = new System.Drawing.Point(5, 95);
                this.textBoxButtonString2.MaxLength = 8;
                this.textBoxButtonString2.Name = "textBoxButtonString2";
                this.textBoxButtonString2.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString2.TabIndex = 149;
                this.textBoxButtonString2.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // textBoxButtonString0
                // 
                this.textBoxButtonString0.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBoxButtonString0.Location = new System.Drawing.Point(5, 70);
                this.textBoxButtonString0.MaxLength = 8;
                this.textBoxButtonString0.Name = "textBoxButtonString0";
                this.textBoxButtonString0.Size = new System.Drawing.Size(60, 20);
                this.textBoxButtonString0.TabIndex = 148;
                this.textBoxButtonString0.TextChanged += new System.EventHandler(this.buttonBNUpdate_TextChanged);
                // 
                // BP0
                // 
                this.BP0.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP0.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP0.AutoCheck = false;
                this.BP0.AutoSize = true;
                this.BP0.BackColor = System.Drawing.Color.Transparent;
                this.BP0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP0.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP0.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP0.FlatAppearance.BorderSize = 0;
                this.BP0.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP0.ImageIndex = 0;
                this.BP0.ImageList = this.PBImageList;
                this.BP0.Location = new System.Drawing.Point(256, 67);
                this.BP0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP0.Name = "BP0";
                this.BP0.Size = new System.Drawing.Size(22, 25);
                this.BP0.TabIndex = 75;
                this.BP0.Text = "0";
                this.BP0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP0.UseVisualStyleBackColor = true;
                this.BP0.Click += new System.EventHandler(this.BP_Click);
                // 
                // BP7
                // 
                this.BP7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP7.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP7.AutoCheck = false;
                this.BP7.AutoSize = true;
                this.BP7.BackColor = System.Drawing.Color.Transparent;
                this.BP7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP7.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP7.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP7.FlatAppearance.BorderSize = 0;
                this.BP7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BP7.ImageIndex = 0;
                this.BP7.ImageList = this.PBImageList;
                this.BP7.Location = new System.Drawing.Point(283, 142);
                this.BP7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP7.Name = "BP7";
                this.BP7.Size = new System.Drawing.Size(22, 25);
                this.BP7.TabIndex = 86;
                this.BP7.Text = "7";
                this.BP7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP7.UseVisualStyleBackColor = true;
                this.BP7.Click += new System.EventHandler(this.BP_Click);
                // 
                // labelRightFunc
                // 
                this.labelRightFunc.AutoSize = true;
                this.labelRightFunc.Location = new System.Drawing.Point(437, 52);
                this.labelRightFunc.Name = "labelRightFunc";
                this.labelRightFunc.Size = new System.Drawing.Size(42, 15);
                this.labelRightFunc.TabIndex = 147;
                this.labelRightFunc.Text = "Function";
                // 
                // BP5
                // 
                this.BP5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP5.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP5.AutoCheck = false;
                this.BP5.AutoSize = true;
                this.BP5.BackColor = System.Drawing.Color.Transparent;
                this.BP5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP5.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP5.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP5.FlatAppearance.BorderSize = 0;
                this.BP5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BP5.ImageIndex = 0;
                this.BP5.ImageList = this.PBImageList;
                this.BP5.Location = new System.Drawing.Point(283, 117);
                this.BP5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP5.Name = "BP5";
                this.BP5.Size = new System.Drawing.Size(22, 25);
                this.BP5.TabIndex = 84;
                this.BP5.Text = "5";
                this.BP5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP5.UseVisualStyleBackColor = true;
                this.BP5.Click += new System.EventHandler(this.BP_Click);
                // 
                // BF7
                // 
                this.BF7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF7.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF7.FormattingEnabled = true;
                this.BF7.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF7.Location = new System.Drawing.Point(431, 145);
                this.BF7.Name = "BF7";
                this.BF7.Size = new System.Drawing.Size(55, 23);
                this.BF7.TabIndex = 146;
                this.BF7.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BP6
                // 
                this.BP6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP6.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP6.AutoCheck = false;
                this.BP6.AutoSize = true;
                this.BP6.BackColor = System.Drawing.Color.Transparent;
                this.BP6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP6.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP6.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP6.FlatAppearance.BorderSize = 0;
                this.BP6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP6.ImageIndex = 0;
                this.BP6.ImageList = this.PBImageList;
                this.BP6.Location = new System.Drawing.Point(256, 142);
                this.BP6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP6.Name = "BP6";
                this.BP6.Size = new System.Drawing.Size(22, 25);
                this.BP6.TabIndex = 87;
                this.BP6.Text = "6";
                this.BP6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP6.UseVisualStyleBackColor = true;
                this.BP6.Click += new System.EventHandler(this.BP_Click);
                // 
                // BF5
                // 
                this.BF5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF5.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF5.FormattingEnabled = true;
                this.BF5.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF5.Location = new System.Drawing.Point(431, 120);
                this.BF5.Name = "BF5";
                this.BF5.Size = new System.Drawing.Size(55, 23);
                this.BF5.TabIndex = 145;
                this.BF5.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BP2
                // 
                this.BP2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP2.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP2.AutoCheck = false;
                this.BP2.AutoSize = true;
                this.BP2.BackColor = System.Drawing.Color.Transparent;
                this.BP2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP2.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP2.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP2.FlatAppearance.BorderSize = 0;
                this.BP2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP2.ImageIndex = 0;
                this.BP2.ImageList = this.PBImageList;
                this.BP2.Location = new System.Drawing.Point(256, 92);
                this.BP2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP2.Name = "BP2";
                this.BP2.Size = new System.Drawing.Size(22, 25);
                this.BP2.TabIndex = 83;
                this.BP2.Text = "2";
                this.BP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP2.UseVisualStyleBackColor = true;
                this.BP2.Click += new System.EventHandler(this.BP_Click);
                // 
                // BF3
                // 
                this.BF3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF3.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF3.FormattingEnabled = true;
                this.BF3.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF3.Location = new System.Drawing.Point(431, 95);
                this.BF3.Name = "BF3";
                this.BF3.Size = new System.Drawing.Size(55, 23);
                this.BF3.TabIndex = 144;
                this.BF3.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BP4
                // 
                this.BP4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP4.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP4.AutoCheck = false;
                this.BP4.AutoSize = true;
                this.BP4.BackColor = System.Drawing.Color.Transparent;
                this.BP4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP4.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP4.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP4.FlatAppearance.BorderSize = 0;
                this.BP4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP4.ImageIndex = 0;
                this.BP4.ImageList = this.PBImageList;
                this.BP4.Location = new System.Drawing.Point(256, 117);
                this.BP4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP4.Name = "BP4";
                this.BP4.Size = new System.Drawing.Size(22, 25);
                this.BP4.TabIndex = 85;
                this.BP4.Text = "4";
                this.BP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP4.UseVisualStyleBackColor = true;
                this.BP4.Click += new System.EventHandler(this.BP_Click);
                // 
                // BF1
                // 
                this.BF1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF1.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF1.FormattingEnabled = true;
                this.BF1.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF1.Location = new System.Drawing.Point(431, 70);
                this.BF1.Name = "BF1";
                this.BF1.Size = new System.Drawing.Size(55, 23);
                this.BF1.TabIndex = 143;
                this.BF1.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BP1
                // 
                this.BP1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP1.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP1.AutoCheck = false;
                this.BP1.AutoSize = true;
                this.BP1.BackColor = System.Drawing.Color.Transparent;
                this.BP1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP1.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP1.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP1.FlatAppearance.BorderSize = 0;
                this.BP1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BP1.ImageIndex = 0;
                this.BP1.ImageList = this.PBImageList;
                this.BP1.Location = new System.Drawing.Point(283, 67);
                this.BP1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP1.Name = "BP1";
                this.BP1.Size = new System.Drawing.Size(22, 25);
                this.BP1.TabIndex = 73;
                this.BP1.Text = "1";
                this.BP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP1.UseVisualStyleBackColor = true;
                this.BP1.Click += new System.EventHandler(this.BP_Click);
                // 
                // BP3
                // 
                this.BP3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.BP3.Appearance = System.Windows.Forms.Appearance.Button;
                this.BP3.AutoCheck = false;
                this.BP3.AutoSize = true;
                this.BP3.BackColor = System.Drawing.Color.Transparent;
                this.BP3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.BP3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP3.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BP3.FlatAppearance.BorderColor = System.Drawing.Color.White;
                this.BP3.FlatAppearance.BorderSize = 0;
                this.BP3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                this.BP3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.BP3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.BP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.BP3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BP3.ImageIndex = 0;
                this.BP3.ImageList = this.PBImageList;
                this.BP3.Location = new System.Drawing.Point(283, 92);
                this.BP3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.BP3.Name = "BP3";
                this.BP3.Size = new System.Drawing.Size(22, 25);
                this.BP3.TabIndex = 82;
                this.BP3.Text = "3";
                this.BP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.BP3.UseVisualStyleBackColor = true;
                this.BP3.Click += new System.EventHandler(this.BP_Click);
                // 
                // labelLeftFunc
                // 
                this.labelLeftFunc.AutoSize = true;
                this.labelLeftFunc.Location = new System.Drawing.Point(75, 52);
                this.labelLeftFunc.Name = "labelLeftFunc";
                this.labelLeftFunc.Size = new System.Drawing.Size(42, 15);
                this.labelLeftFunc.TabIndex = 142;
                this.labelLeftFunc.Text = "Function";
                // 
                // BF6
                // 
                this.BF6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF6.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF6.FormattingEnabled = true;
                this.BF6.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF6.Location = new System.Drawing.Point(69, 144);
                this.BF6.Name = "BF6";
                this.BF6.Size = new System.Drawing.Size(55, 23);
                this.BF6.TabIndex = 140;
                this.BF6.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BF4
                // 
                this.BF4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF4.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF4.FormattingEnabled = true;
                this.BF4.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF4.Location = new System.Drawing.Point(69, 119);
                this.BF4.Name = "BF4";
                this.BF4.Size = new System.Drawing.Size(55, 23);
                this.BF4.TabIndex = 139;
                this.BF4.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BF2
                // 
                this.BF2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF2.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF2.FormattingEnabled = true;
                this.BF2.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF2.Location = new System.Drawing.Point(69, 94);
                this.BF2.Name = "BF2";
                this.BF2.Size = new System.Drawing.Size(55, 23);
                this.BF2.TabIndex = 138;
                this.BF2.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BF0
                // 
                this.BF0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BF0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BF0.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BF0.FormattingEnabled = true;
                this.BF0.Items.AddRange(new object[] {
            "None",
            "I/O 1",
            "I/O 2",
            "I/O 3",
            "I/O 4",
            "AUTO"});
                this.BF0.Location = new System.Drawing.Point(69, 69);
                this.BF0.Name = "BF0";
                this.BF0.Size = new System.Drawing.Size(55, 23);
                this.BF0.TabIndex = 137;
                this.BF0.SelectedIndexChanged += new System.EventHandler(this.BF_SelectedIndexChanged);
                // 
                // BT7
                // 
                this.BT7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BT7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BT7.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BT7.FormattingEnabled = true;
                this.BT7.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
                this.BT7.Location = new System.Drawing.Point(381, 144);
                this.BT7.Name = "BT7";
                this.BT7.Size = new System.Drawing.Size(50, 23);
                this.BT7.TabIndex = 136;
                this.BT7.Tag = "7";
                this.BT7.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
                // 
                // BT5
                // 
                this.BT5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BT5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BT5.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BT5.FormattingEnabled = true;
                this.BT5.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
                this.BT5.Location = new System.Drawing.Point(381, 119);
                this.BT5.Name = "BT5";
                this.BT5.Size = new System.Drawing.Size(50, 23);
                this.BT5.TabIndex = 135;
                this.BT5.Tag = "5";
                this.BT5.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
                // 
                // BT3
                // 
                this.BT3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BT3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BT3.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BT3.FormattingEnabled = true;
                this.BT3.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
                this.BT3.Location = new System.Drawing.Point(381, 94);
                this.BT3.Name = "BT3";
                this.BT3.Size = new System.Drawing.Size(50, 23);
                this.BT3.TabIndex = 134;
                this.BT3.Tag = "3";
                this.BT3.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
                // 
                // labelRightType
                // 
                this.labelRightType.AutoSize = true;
                this.labelRightType.Location = new System.Drawing.Point(392, 52);
                this.labelRightType.Name = "labelRightType";
                this.labelRightType.Size = new System.Drawing.Size(29, 15);
                this.labelRightType.TabIndex = 133;
                this.labelRightType.Text = "Type";
                // 
                // BT1
                // 
                this.BT1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BT1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BT1.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BT1.FormattingEnabled = true;
                this.BT1.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
                this.BT1.Location = new System.Drawing.Point(381, 69);
                this.BT1.Name = "BT1";
                this.BT1.Size = new System.Drawing.Size(50, 23);
                this.BT1.TabIndex = 132;
                this.BT1.Tag = "1";
                this.BT1.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
                // 
                // BT6
                // 
                this.BT6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BT6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BT6.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BT6.FormattingEnabled = true;
                this.BT6.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
                this.BT6.Location = new System.Drawing.Point(128, 144);
                this.BT6.Name = "BT6";
                this.BT6.Size = new System.Drawing.Size(50, 23);
                this.BT6.TabIndex = 131;
                this.BT6.Tag = "6";
                this.BT6.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
                // 
                // BT4
                // 
                this.BT4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.BT4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                this.BT4.Cursor = System.Windows.Forms.Cursors.Hand;
                this.BT4.FormattingEnabled = true;
                this.BT4.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
                this.BT4.Location = new System.Drawing.Point(128, 119);
                this.BT4.Name = "BT4";
                this.BT4.Size = new System.Drawing.Size(50, 23);
                this.BT4.TabIndex = 130;
                this.BT4.Tag = "4";
                this.BT4.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
            }
        }
    }
