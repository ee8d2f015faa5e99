//*****************************************************************************
//Form1_Controls.cs (.Net)
//*****************************************************************************
// UTF-8
//*****************************************************************************
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace GUI
{
    public partial class Form1
    {
        /// <summary>
        /// Sets layout, item lists and event wiring for a group of form controls. The BT, BG and BE
        /// rows each share one handler per kind, and each BT's Tag holds the digit from its name.
        /// It also builds the ACTIONS serial and IR panels, the read-only EDID grid and labels, and
        /// part of the DEBUG tab.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // BT2
            // 
            this.BT2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BT2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BT2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BT2.FormattingEnabled = true;
            this.BT2.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
            this.BT2.Location = new System.Drawing.Point(128, 94);
            this.BT2.Name = "BT2";
            this.BT2.Size = new System.Drawing.Size(50, 23);
            this.BT2.TabIndex = 129;
            this.BT2.Tag = "2";
            this.BT2.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
            // 
            // labelLeftType
            // 
            this.labelLeftType.AutoSize = true;
            this.labelLeftType.Location = new System.Drawing.Point(139, 52);
            this.labelLeftType.Name = "labelLeftType";
            this.labelLeftType.Size = new System.Drawing.Size(29, 15);
            this.labelLeftType.TabIndex = 128;
            this.labelLeftType.Text = "Type";
            // 
            // BT0
            // 
            this.BT0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BT0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BT0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BT0.FormattingEnabled = true;
            this.BT0.Items.AddRange(new object[] {
            "TOG",
            "MOM"});
            this.BT0.Location = new System.Drawing.Point(128, 69);
            this.BT0.Name = "BT0";
            this.BT0.Size = new System.Drawing.Size(50, 23);
            this.BT0.TabIndex = 127;
            this.BT0.Tag = "0";
            this.BT0.SelectedIndexChanged += new System.EventHandler(this.BT_SelectedIndexChanged);
            // 
            // BG7
            // 
            this.BG7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG7.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG7.FormattingEnabled = true;
            this.BG7.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG7.Location = new System.Drawing.Point(331, 144);
            this.BG7.Name = "BG7";
            this.BG7.Size = new System.Drawing.Size(50, 23);
            this.BG7.TabIndex = 126;
            this.BG7.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // BG5
            // 
            this.BG5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG5.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG5.FormattingEnabled = true;
            this.BG5.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG5.Location = new System.Drawing.Point(331, 119);
            this.BG5.Name = "BG5";
            this.BG5.Size = new System.Drawing.Size(50, 23);
            this.BG5.TabIndex = 125;
            this.BG5.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // BG3
            // 
            this.BG3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG3.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG3.FormattingEnabled = true;
            this.BG3.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG3.Location = new System.Drawing.Point(331, 94);
            this.BG3.Name = "BG3";
            this.BG3.Size = new System.Drawing.Size(50, 23);
            this.BG3.TabIndex = 124;
            this.BG3.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // BG1
            // 
            this.BG1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG1.FormattingEnabled = true;
            this.BG1.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG1.Location = new System.Drawing.Point(331, 69);
            this.BG1.Name = "BG1";
            this.BG1.Size = new System.Drawing.Size(50, 23);
            this.BG1.TabIndex = 123;
            this.BG1.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // BG6
            // 
            this.BG6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG6.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG6.FormattingEnabled = true;
            this.BG6.ItemHeight = 15;
            this.BG6.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG6.Location = new System.Drawing.Point(182, 144);
            this.BG6.Name = "BG6";
            this.BG6.Size = new System.Drawing.Size(50, 23);
            this.BG6.TabIndex = 122;
            this.BG6.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // BG4
            // 
            this.BG4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG4.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG4.FormattingEnabled = true;
            this.BG4.ItemHeight = 15;
            this.BG4.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG4.Location = new System.Drawing.Point(182, 119);
            this.BG4.Name = "BG4";
            this.BG4.Size = new System.Drawing.Size(50, 23);
            this.BG4.TabIndex = 121;
            this.BG4.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // BG2
            // 
            this.BG2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG2.FormattingEnabled = true;
            this.BG2.ItemHeight = 15;
            this.BG2.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG2.Location = new System.Drawing.Point(182, 94);
            this.BG2.Name = "BG2";
            this.BG2.Size = new System.Drawing.Size(50, 23);
            this.BG2.TabIndex = 120;
            this.BG2.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // BG0
            // 
            this.BG0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BG0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BG0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BG0.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BG0.FormattingEnabled = true;
            this.BG0.ItemHeight = 15;
            this.BG0.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.BG0.Location = new System.Drawing.Point(182, 69);
            this.BG0.Name = "BG0";
            this.BG0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BG0.Size = new System.Drawing.Size(50, 23);
            this.BG0.TabIndex = 119;
            this.BG0.SelectedIndexChanged += new System.EventHandler(this.BG_SelectedIndexChanged);
            // 
            // labelRightEnable
            // 
            this.labelRightEnable.AutoSize = true;
            this.labelRightEnable.Location = new System.Drawing.Point(298, 171);
            this.labelRightEnable.Name = "labelRightEnable";
            this.labelRightEnable.Size = new System.Drawing.Size(40, 15);
            this.labelRightEnable.TabIndex = 116;
            this.labelRightEnable.Text = "Enable?";
            // 
            // labelLeftEnable
            // 
            this.labelLeftEnable.AutoSize = true;
            this.labelLeftEnable.Location = new System.Drawing.Point(224, 171);
            this.labelLeftEnable.Name = "labelLeftEnable";
            this.labelLeftEnable.Size = new System.Drawing.Size(40, 15);
            this.labelLeftEnable.TabIndex = 115;
            this.labelLeftEnable.Text = "Enable?";
            // 
            // labelRightGroup
            // 
            this.labelRightGroup.AutoSize = true;
            this.labelRightGroup.Location = new System.Drawing.Point(324, 52);
            this.labelRightGroup.Name = "labelRightGroup";
            this.labelRightGroup.Size = new System.Drawing.Size(59, 15);
            this.labelRightGroup.TabIndex = 114;
            this.labelRightGroup.Text = "Radio Group";
            // 
            // labelLeftGroup
            // 
            this.labelLeftGroup.AutoSize = true;
            this.labelLeftGroup.Location = new System.Drawing.Point(178, 52);
            this.labelLeftGroup.Name = "labelLeftGroup";
            this.labelLeftGroup.Size = new System.Drawing.Size(59, 15);
            this.labelLeftGroup.TabIndex = 113;
            this.labelLeftGroup.Text = "Radio Group";
            // 
            // BE7
            // 
            this.BE7.AutoSize = true;
            this.BE7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE7.Location = new System.Drawing.Point(311, 148);
            this.BE7.Name = "BE7";
            this.BE7.Size = new System.Drawing.Size(15, 14);
            this.BE7.TabIndex = 103;
            this.BE7.TabStop = false;
            this.BE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE7.UseVisualStyleBackColor = true;
            this.BE7.Click += new System.EventHandler(this.BE_Click);
            // 
            // BE5
            // 
            this.BE5.AutoSize = true;
            this.BE5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE5.Location = new System.Drawing.Point(311, 123);
            this.BE5.Name = "BE5";
            this.BE5.Size = new System.Drawing.Size(15, 14);
            this.BE5.TabIndex = 102;
            this.BE5.TabStop = false;
            this.BE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE5.UseVisualStyleBackColor = true;
            this.BE5.Click += new System.EventHandler(this.BE_Click);
            // 
            // BE3
            // 
            this.BE3.AutoSize = true;
            this.BE3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE3.Location = new System.Drawing.Point(311, 98);
            this.BE3.Name = "BE3";
            this.BE3.Size = new System.Drawing.Size(15, 14);
            this.BE3.TabIndex = 101;
            this.BE3.TabStop = false;
            this.BE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE3.UseVisualStyleBackColor = true;
            this.BE3.Click += new System.EventHandler(this.BE_Click);
            // 
            // BE1
            // 
            this.BE1.AutoSize = true;
            this.BE1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE1.Location = new System.Drawing.Point(311, 73);
            this.BE1.Name = "BE1";
            this.BE1.Size = new System.Drawing.Size(15, 14);
            this.BE1.TabIndex = 100;
            this.BE1.TabStop = false;
            this.BE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE1.UseVisualStyleBackColor = true;
            this.BE1.Click += new System.EventHandler(this.BE_Click);
            // 
            // BE6
            // 
            this.BE6.AutoSize = true;
            this.BE6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE6.Location = new System.Drawing.Point(237, 148);
            this.BE6.Name = "BE6";
            this.BE6.Size = new System.Drawing.Size(15, 14);
            this.BE6.TabIndex = 99;
            this.BE6.TabStop = false;
            this.BE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE6.UseVisualStyleBackColor = true;
            this.BE6.Click += new System.EventHandler(this.BE_Click);
            // 
            // BE4
            // 
            this.BE4.AutoSize = true;
            this.BE4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE4.Location = new System.Drawing.Point(237, 123);
            this.BE4.Name = "BE4";
            this.BE4.Size = new System.Drawing.Size(15, 14);
            this.BE4.TabIndex = 98;
            this.BE4.TabStop = false;
            this.BE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE4.UseVisualStyleBackColor = true;
            this.BE4.Click += new System.EventHandler(this.BE_Click);
            // 
            // BE2
            // 
            this.BE2.AutoSize = true;
            this.BE2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE2.Location = new System.Drawing.Point(237, 98);
            this.BE2.Name = "BE2";
            this.BE2.Size = new System.Drawing.Size(15, 14);
            this.BE2.TabIndex = 97;
            this.BE2.TabStop = false;
            this.BE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE2.UseVisualStyleBackColor = true;
            this.BE2.Click += new System.EventHandler(this.BE_Click);
            // 
            // BE0
            // 
            this.BE0.AutoSize = true;
            this.BE0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE0.Location = new System.Drawing.Point(237, 73);
            this.BE0.Name = "BE0";
            this.BE0.Size = new System.Drawing.Size(15, 14);
            this.BE0.TabIndex = 0;
            this.BE0.TabStop = false;
            this.BE0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BE0.UseVisualStyleBackColor = true;
            this.BE0.Click += new System.EventHandler(this.BE_Click);
            // 
            // CommandsTab
            // 
            this.CommandsTab.Controls.Add(this.CommandGroupBox);
            this.CommandsTab.Location = new System.Drawing.Point(4, 22);
            this.CommandsTab.Name = "CommandsTab";
            this.CommandsTab.Size = new System.Drawing.Size(556, 299);
            this.CommandsTab.TabIndex = 6;
            this.CommandsTab.Text = "ACTIONS";
            this.CommandsTab.UseVisualStyleBackColor = true;
            // 
            // CommandGroupBox
            // 
            this.CommandGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.CommandGroupBox.Controls.Add(this.ConfigUpdatePB);
            this.CommandGroupBox.Controls.Add(this.btnConfigClear);
            this.CommandGroupBox.Controls.Add(this.ConfigRTB);
            this.CommandGroupBox.Controls.Add(this.panelIR);
            this.CommandGroupBox.Controls.Add(this.pnlSerial);
            this.CommandGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CommandGroupBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CommandGroupBox.Location = new System.Drawing.Point(6, 3);
            this.CommandGroupBox.Name = "CommandGroupBox";
            this.CommandGroupBox.Size = new System.Drawing.Size(547, 275);
            this.CommandGroupBox.TabIndex = 66;
            this.CommandGroupBox.TabStop = false;
            // 
            // ConfigUpdatePB
            // 
            this.ConfigUpdatePB.BackColor = System.Drawing.Color.Transparent;
            this.ConfigUpdatePB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigUpdatePB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ConfigUpdatePB.Location = new System.Drawing.Point(471, 45);
            this.ConfigUpdatePB.Name = "ConfigUpdatePB";
            this.ConfigUpdatePB.Size = new System.Drawing.Size(68, 23);
            this.ConfigUpdatePB.TabIndex = 68;
            this.ConfigUpdatePB.Tag = "1";
            this.ConfigUpdatePB.Text = "Update";
            this.ConfigUpdatePB.UseVisualStyleBackColor = false;
            this.ConfigUpdatePB.Visible = false;
            this.ConfigUpdatePB.Click += new System.EventHandler(this.ConfigUpdate_Click);
            // 
            // btnConfigClear
            // 
            this.btnConfigClear.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigClear.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConfigClear.Location = new System.Drawing.Point(471, 13);
            this.btnConfigClear.Name = "btnConfigClear";
            this.btnConfigClear.Size = new System.Drawing.Size(68, 23);
            this.btnConfigClear.TabIndex = 67;
            this.btnConfigClear.Tag = "1";
            this.btnConfigClear.Text = "Clear";
            this.btnConfigClear.UseVisualStyleBackColor = false;
            this.btnConfigClear.Click += new System.EventHandler(this.btnConfigClear_Click);
            // 
            // ConfigRTB
            // 
            this.ConfigRTB.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigRTB.Location = new System.Drawing.Point(6, 122);
            this.ConfigRTB.Name = "ConfigRTB";
            this.ConfigRTB.ReadOnly = true;
            this.ConfigRTB.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.ConfigRTB.Size = new System.Drawing.Size(459, 141);
            this.ConfigRTB.TabIndex = 66;
            this.ConfigRTB.TabStop = false;
            this.ConfigRTB.Text = "";
            // 
            // panelIR
            // 
            this.panelIR.Controls.Add(this.labelIRLocation);
            this.panelIR.Controls.Add(this.comboBoxIRLocation);
            this.panelIR.Controls.Add(this.labelIRProtocol);
            this.panelIR.Controls.Add(this.textBoxIRLSBCmd);
            this.panelIR.Controls.Add(this.labelIRLSBCmd);
            this.panelIR.Controls.Add(this.comboBoxIRProtocol);
            this.panelIR.Controls.Add(this.textBoxIRMSB);
            this.panelIR.Controls.Add(this.labelIRMSB);
            this.panelIR.Controls.Add(this.textBoxIRLSB);
            this.panelIR.Controls.Add(this.labelIRLSB);
            this.panelIR.Controls.Add(this.IRInsertPB);
            this.panelIR.Location = new System.Drawing.Point(177, 11);
            this.panelIR.Name = "panelIR";
            this.panelIR.Size = new System.Drawing.Size(284, 95);
            this.panelIR.TabIndex = 84;
            // 
            // labelIRLocation
            // 
            this.labelIRLocation.AutoSize = true;
            this.labelIRLocation.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIRLocation.Location = new System.Drawing.Point(136, 67);
            this.labelIRLocation.Name = "labelIRLocation";
            this.labelIRLocation.Size = new System.Drawing.Size(44, 15);
            this.labelIRLocation.TabIndex = 85;
            this.labelIRLocation.Text = "Location:";
            // 
            // comboBoxIRLocation
            // 
            this.comboBoxIRLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxIRLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxIRLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRLocation.FormattingEnabled = true;
            this.comboBoxIRLocation.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxIRLocation.Location = new System.Drawing.Point(184, 63);
            this.comboBoxIRLocation.MaxDropDownItems = 2;
            this.comboBoxIRLocation.Name = "comboBoxIRLocation";
            this.comboBoxIRLocation.Size = new System.Drawing.Size(91, 23);
            this.comboBoxIRLocation.TabIndex = 84;
            // 
            // labelIRProtocol
            // 
            this.labelIRProtocol.AutoSize = true;
            this.labelIRProtocol.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIRProtocol.Location = new System.Drawing.Point(32, 9);
            this.labelIRProtocol.Name = "labelIRProtocol";
            this.labelIRProtocol.Size = new System.Drawing.Size(55, 15);
            this.labelIRProtocol.TabIndex = 83;
            this.labelIRProtocol.Text = "IR Protocol:";
            // 
            // textBoxIRLSBCmd
            // 
            this.textBoxIRLSBCmd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxIRLSBCmd.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIRLSBCmd.Location = new System.Drawing.Point(242, 35);
            this.textBoxIRLSBCmd.MaxLength = 2;
            this.textBoxIRLSBCmd.Name = "textBoxIRLSBCmd";
            this.textBoxIRLSBCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxIRLSBCmd.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxIRLSBCmd.Size = new System.Drawing.Size(32, 20);
            this.textBoxIRLSBCmd.TabIndex = 82;
            this.textBoxIRLSBCmd.Text = "FF";
            this.textBoxIRLSBCmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxIRLSBCmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HexOnlyKeyDown);
            // 
            // labelIRLSBCmd
            // 
            this.labelIRLSBCmd.AutoSize = true;
            this.labelIRLSBCmd.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIRLSBCmd.Location = new System.Drawing.Point(148, 37);
            this.labelIRLSBCmd.Name = "labelIRLSBCmd";
            this.labelIRLSBCmd.Size = new System.Drawing.Size(91, 15);
            this.labelIRLSBCmd.TabIndex = 81;
            this.labelIRLSBCmd.Text = "IR Command (Hex):";
            // 
            // comboBoxIRProtocol
            // 
            this.comboBoxIRProtocol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxIRProtocol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxIRProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRProtocol.FormattingEnabled = true;
            this.comboBoxIRProtocol.Items.AddRange(new object[] {
            "NEC",
            "JVC",
            "Sharp",
            "RCA",
            "RC5",
            "Sony",
            "NEC Ext",
            "Samsung"});
            this.comboBoxIRProtocol.Location = new System.Drawing.Point(89, 5);
            this.comboBoxIRProtocol.MaxDropDownItems = 2;
            this.comboBoxIRProtocol.Name = "comboBoxIRProtocol";
            this.comboBoxIRProtocol.Size = new System.Drawing.Size(91, 23);
            this.comboBoxIRProtocol.TabIndex = 77;
            this.comboBoxIRProtocol.SelectedIndexChanged += new System.EventHandler(this.comboBoxIRProtocol_SelectedIndexChanged);
            // 
            // textBoxIRMSB
            // 
            this.textBoxIRMSB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxIRMSB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIRMSB.Location = new System.Drawing.Point(89, 63);
            this.textBoxIRMSB.MaxLength = 2;
            this.textBoxIRMSB.Name = "textBoxIRMSB";
            this.textBoxIRMSB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxIRMSB.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxIRMSB.Size = new System.Drawing.Size(32, 20);
            this.textBoxIRMSB.TabIndex = 80;
            this.textBoxIRMSB.Text = "FF";
            this.textBoxIRMSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxIRMSB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HexOnlyKeyDown);
            // 
            // labelIRMSB
            // 
            this.labelIRMSB.AutoSize = true;
            this.labelIRMSB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIRMSB.Location = new System.Drawing.Point(6, 63);
            this.labelIRMSB.Name = "labelIRMSB";
            this.labelIRMSB.Size = new System.Drawing.Size(81, 15);
            this.labelIRMSB.TabIndex = 79;
            this.labelIRMSB.Text = "Hi Address (Hex):";
            // 
            // textBoxIRLSB
            // 
            this.textBoxIRLSB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxIRLSB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIRLSB.Location = new System.Drawing.Point(89, 35);
            this.textBoxIRLSB.MaxLength = 2;
            this.textBoxIRLSB.Name = "textBoxIRLSB";
            this.textBoxIRLSB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxIRLSB.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxIRLSB.Size = new System.Drawing.Size(32, 20);
            this.textBoxIRLSB.TabIndex = 78;
            this.textBoxIRLSB.Text = "FF";
            this.textBoxIRLSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxIRLSB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HexOnlyKeyDown);
            // 
            // labelIRLSB
            // 
            this.labelIRLSB.AutoSize = true;
            this.labelIRLSB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIRLSB.Location = new System.Drawing.Point(4, 40);
            this.labelIRLSB.Name = "labelIRLSB";
            this.labelIRLSB.Size = new System.Drawing.Size(83, 15);
            this.labelIRLSB.TabIndex = 77;
            this.labelIRLSB.Text = "Lo Address (Hex):";
            // 
            // IRInsertPB
            // 
            this.IRInsertPB.BackColor = System.Drawing.Color.Transparent;
            this.IRInsertPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IRInsertPB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IRInsertPB.Location = new System.Drawing.Point(214, 3);
            this.IRInsertPB.Name = "IRInsertPB";
            this.IRInsertPB.Size = new System.Drawing.Size(60, 23);
            this.IRInsertPB.TabIndex = 76;
            this.IRInsertPB.Tag = "1";
            this.IRInsertPB.Text = "Insert";
            this.IRInsertPB.UseVisualStyleBackColor = false;
            this.IRInsertPB.Click += new System.EventHandler(this.IRInsertPB_Click);
            // 
            // pnlSerial
            // 
            this.pnlSerial.Controls.Add(this.labelButtonInfo);
            this.pnlSerial.Controls.Add(this.SerialDelayTimeMM);
            this.pnlSerial.Controls.Add(this.FunctionList);
            this.pnlSerial.Controls.Add(this.LabelSerialDelay);
            this.pnlSerial.Controls.Add(this.ProtocolList);
            this.pnlSerial.Controls.Add(this.LabelFunctionList);
            this.pnlSerial.Controls.Add(this.LabelProtocol);
            this.pnlSerial.Controls.Add(this.SerialDelayTimeSS);
            this.pnlSerial.Controls.Add(this.LabelCommand);
            this.pnlSerial.Controls.Add(this.SerialCommand);
            this.pnlSerial.Controls.Add(this.SerialDelayInsertPB);
            this.pnlSerial.Controls.Add(this.SerialInsertPB);
            this.pnlSerial.Controls.Add(this.CommandInsertPB);
            this.pnlSerial.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerial.Location = new System.Drawing.Point(6, 11);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(459, 105);
            this.pnlSerial.TabIndex = 36;
            // 
            // labelButtonInfo
            // 
            this.labelButtonInfo.Location = new System.Drawing.Point(171, 9);
            this.labelButtonInfo.Name = "labelButtonInfo";
            this.labelButtonInfo.Size = new System.Drawing.Size(166, 54);
            this.labelButtonInfo.TabIndex = 76;
            this.labelButtonInfo.Text = ".";
            // 
            // SerialDelayTimeMM
            // 
            this.SerialDelayTimeMM.Location = new System.Drawing.Point(427, 36);
            this.SerialDelayTimeMM.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.SerialDelayTimeMM.Name = "SerialDelayTimeMM";
            this.SerialDelayTimeMM.Size = new System.Drawing.Size(19, 20);
            this.SerialDelayTimeMM.TabIndex = 6;
            this.SerialDelayTimeMM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SerialDelayTimeMM.Visible = false;
            // 
            // FunctionList
            // 
            this.FunctionList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FunctionList.FormattingEnabled = true;
            this.FunctionList.Items.AddRange(new object[] {
            "BP0 - OFF",
            "BP0 - ON",
            "BP1 - OFF",
            "BP1 - ON",
            "BP2 - OFF",
            "BP2 - ON",
            "BP3 - OFF",
            "BP3 - ON",
            "BP4 - OFF",
            "BP4 - ON",
            "BP5 - OFF",
            "BP5 - ON",
            "BP6 - OFF",
            "BP6 - ON",
            "BP7 - OFF",
            "BP7 - ON"});
            this.FunctionList.Location = new System.Drawing.Point(68, 4);
            this.FunctionList.MaxDropDownItems = 2;
            this.FunctionList.Name = "FunctionList";
            this.FunctionList.Size = new System.Drawing.Size(79, 23);
            this.FunctionList.TabIndex = 0;
            this.FunctionList.SelectedIndexChanged += new System.EventHandler(this.FunctionList_SelectedIndexChanged);
            // 
            // LabelSerialDelay
            // 
            this.LabelSerialDelay.AutoSize = true;
            this.LabelSerialDelay.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSerialDelay.Location = new System.Drawing.Point(347, 37);
            this.LabelSerialDelay.Name = "LabelSerialDelay";
            this.LabelSerialDelay.Size = new System.Drawing.Size(55, 15);
            this.LabelSerialDelay.TabIndex = 52;
            this.LabelSerialDelay.Text = "Delay (sec)";
            this.LabelSerialDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelSerialDelay.Visible = false;
            // 
            // ProtocolList
            // 
            this.ProtocolList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProtocolList.FormattingEnabled = true;
            this.ProtocolList.Items.AddRange(new object[] {
            "Serial",
            "Serial (UI)",
            "Delay",
            "Command",
            "IR"});
            this.ProtocolList.Location = new System.Drawing.Point(68, 33);
            this.ProtocolList.MaxDropDownItems = 2;
            this.ProtocolList.Name = "ProtocolList";
            this.ProtocolList.Size = new System.Drawing.Size(79, 23);
            this.ProtocolList.TabIndex = 1;
            this.ProtocolList.SelectedIndexChanged += new System.EventHandler(this.ProtocolList_SelectedIndexChanged);
            // 
            // LabelFunctionList
            // 
            this.LabelFunctionList.AutoSize = true;
            this.LabelFunctionList.BackColor = System.Drawing.Color.Transparent;
            this.LabelFunctionList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFunctionList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelFunctionList.Location = new System.Drawing.Point(4, 7);
            this.LabelFunctionList.Name = "LabelFunctionList";
            this.LabelFunctionList.Size = new System.Drawing.Size(60, 15);
            this.LabelFunctionList.TabIndex = 74;
            this.LabelFunctionList.Text = "Button Action";
            // 
            // LabelProtocol
            // 
            this.LabelProtocol.AutoSize = true;
            this.LabelProtocol.BackColor = System.Drawing.Color.Transparent;
            this.LabelProtocol.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProtocol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelProtocol.Location = new System.Drawing.Point(22, 37);
            this.LabelProtocol.Name = "LabelProtocol";
            this.LabelProtocol.Size = new System.Drawing.Size(42, 15);
            this.LabelProtocol.TabIndex = 64;
            this.LabelProtocol.Text = "Function";
            // 
            // SerialDelayTimeSS
            // 
            this.SerialDelayTimeSS.Location = new System.Drawing.Point(404, 36);
            this.SerialDelayTimeSS.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.SerialDelayTimeSS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SerialDelayTimeSS.Name = "SerialDelayTimeSS";
            this.SerialDelayTimeSS.Size = new System.Drawing.Size(42, 20);
            this.SerialDelayTimeSS.TabIndex = 7;
            this.SerialDelayTimeSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SerialDelayTimeSS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SerialDelayTimeSS.Visible = false;
            // 
            // LabelCommand
            // 
            this.LabelCommand.AutoSize = true;
            this.LabelCommand.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCommand.Location = new System.Drawing.Point(14, 71);
            this.LabelCommand.Name = "LabelCommand";
            this.LabelCommand.Size = new System.Drawing.Size(50, 15);
            this.LabelCommand.TabIndex = 23;
            this.LabelCommand.Text = "Command";
            // 
            // SerialCommand
            // 
            this.SerialCommand.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialCommand.Location = new System.Drawing.Point(68, 68);
            this.SerialCommand.MaxLength = 512;
            this.SerialCommand.Name = "SerialCommand";
            this.SerialCommand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SerialCommand.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.SerialCommand.Size = new System.Drawing.Size(377, 20);
            this.SerialCommand.TabIndex = 3;
            this.SerialCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SerialCommand_KeyDown);
            // 
            // SerialDelayInsertPB
            // 
            this.SerialDelayInsertPB.BackColor = System.Drawing.Color.Transparent;
            this.SerialDelayInsertPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialDelayInsertPB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SerialDelayInsertPB.Location = new System.Drawing.Point(385, 3);
            this.SerialDelayInsertPB.Name = "SerialDelayInsertPB";
            this.SerialDelayInsertPB.Size = new System.Drawing.Size(60, 23);
            this.SerialDelayInsertPB.TabIndex = 8;
            this.SerialDelayInsertPB.Tag = "3";
            this.SerialDelayInsertPB.Text = "Insert";
            this.SerialDelayInsertPB.UseVisualStyleBackColor = false;
            this.SerialDelayInsertPB.Visible = false;
            this.SerialDelayInsertPB.Click += new System.EventHandler(this.SerialDelayInsertPB_Click);
            // 
            // SerialInsertPB
            // 
            this.SerialInsertPB.BackColor = System.Drawing.Color.Transparent;
            this.SerialInsertPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialInsertPB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SerialInsertPB.Location = new System.Drawing.Point(385, 3);
            this.SerialInsertPB.Name = "SerialInsertPB";
            this.SerialInsertPB.Size = new System.Drawing.Size(60, 23);
            this.SerialInsertPB.TabIndex = 5;
            this.SerialInsertPB.Tag = "1";
            this.SerialInsertPB.Text = "Insert";
            this.SerialInsertPB.UseVisualStyleBackColor = false;
            this.SerialInsertPB.Click += new System.EventHandler(this.SerialInsertPB_Click);
            // 
            // CommandInsertPB
            // 
            this.CommandInsertPB.BackColor = System.Drawing.Color.Transparent;
            this.CommandInsertPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CommandInsertPB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandInsertPB.Location = new System.Drawing.Point(385, 3);
            this.CommandInsertPB.Name = "CommandInsertPB";
            this.CommandInsertPB.Size = new System.Drawing.Size(60, 23);
            this.CommandInsertPB.TabIndex = 75;
            this.CommandInsertPB.Tag = "1";
            this.CommandInsertPB.Text = "Insert";
            this.CommandInsertPB.UseVisualStyleBackColor = false;
            this.CommandInsertPB.Click += new System.EventHandler(this.CommandInsertPB_Click);
            // 
            // EDIDTab
            // 
            this.EDIDTab.Controls.Add(this.EdidGroup);
            this.EDIDTab.Location = new System.Drawing.Point(4, 22);
            this.EDIDTab.Name = "EDIDTab";
            this.EDIDTab.Size = new System.Drawing.Size(556, 299);
            this.EDIDTab.TabIndex = 7;
            this.EDIDTab.Text = "EDID";
            this.EDIDTab.UseVisualStyleBackColor = true;
            // 
            // EdidGroup
            // 
            this.EdidGroup.BackColor = System.Drawing.Color.Transparent;
            this.EdidGroup.BackgroundImage = global::GUI.Properties.Resources.Background;
            this.EdidGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.EdidGroup.Controls.Add(this.BinInfo);
            this.EdidGroup.Location = new System.Drawing.Point(38, 2);
            this.EdidGroup.Margin = new System.Windows.Forms.Padding(0);
            this.EdidGroup.Name = "EdidGroup";
            this.EdidGroup.Padding = new System.Windows.Forms.Padding(2);
            this.EdidGroup.Size = new System.Drawing.Size(474, 279);
            this.EdidGroup.TabIndex = 51;
            this.EdidGroup.TabStop = false;
            // 
            // BinInfo
            // 
            this.BinInfo.AllowUserToAddRows = false;
            this.BinInfo.AllowUserToDeleteRows = false;
            this.BinInfo.AllowUserToResizeColumns = false;
            this.BinInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.BinInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.BinInfo.BackgroundColor = System.Drawing.Color.LightGray;
            this.BinInfo.CausesValidation = false;
            this.BinInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.BinInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.BinInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.BinInfo.Enabled = false;
            this.BinInfo.EnableHeadersVisualStyles = false;
            this.BinInfo.Location = new System.Drawing.Point(6, 7);
            this.BinInfo.Margin = new System.Windows.Forms.Padding(2);
            this.BinInfo.MultiSelect = false;
            this.BinInfo.Name = "BinInfo";
            this.BinInfo.ReadOnly = true;
            this.BinInfo.RowHeadersVisible = false;
            this.BinInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            this.BinInfo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.BinInfo.RowTemplate.Height = 11;
            this.BinInfo.RowTemplate.ReadOnly = true;
            this.BinInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BinInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.BinInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.BinInfo.ShowCellErrors = false;
            this.BinInfo.ShowCellToolTips = false;
            this.BinInfo.ShowEditingIcon = false;
            this.BinInfo.ShowRowErrors = false;
            this.BinInfo.Size = new System.Drawing.Size(464, 267);
            this.BinInfo.TabIndex = 50;
            // 
            // EDID1Tab
            // 
            this.EDID1Tab.BackColor = System.Drawing.Color.Transparent;
            this.EDID1Tab.Controls.Add(this.LabelColorType);
            this.EDID1Tab.Controls.Add(this.ImageSize);
            this.EDID1Tab.Controls.Add(this.LabelSize);
            this.EDID1Tab.Controls.Add(this.ColorType);
            this.EDID1Tab.Controls.Add(this.LabelHeader);
            this.EDID1Tab.Controls.Add(this.LabelInterface);
            this.EDID1Tab.Controls.Add(this.Gamma);
            this.EDID1Tab.Controls.Add(this.MFGWeek);
            this.EDID1Tab.Controls.Add(this.Interface);
            this.EDID1Tab.Controls.Add(this.LabelGamma);
            this.EDID1Tab.Controls.Add(this.LabelSN);
            this.EDID1Tab.Controls.Add(this.LabelMFGWeek);
            this.EDID1Tab.Controls.Add(this.LabelColorDepth);
            this.EDID1Tab.Controls.Add(this.SN);
            this.EDID1Tab.Controls.Add(this.AnalogList);
            this.EDID1Tab.Controls.Add(this.ColorDepth);
            this.EDID1Tab.Controls.Add(this.MFGYear);
            this.EDID1Tab.Controls.Add(this.EstTimingList);
            this.EDID1Tab.Controls.Add(this.LabelModel);
            this.EDID1Tab.Controls.Add(this.ColorEncoding);
            this.EDID1Tab.Controls.Add(this.LabelMFGYear);
            this.EDID1Tab.Controls.Add(this.LabelEstTimingList);
            this.EDID1Tab.Controls.Add(this.LabelChecksum);
            this.EDID1Tab.Controls.Add(this.LabelDPMS);
            this.EDID1Tab.Controls.Add(this.Model);
            this.EDID1Tab.Controls.Add(this.DPMSList);
            this.EDID1Tab.Controls.Add(this.MFGName);
            this.EDID1Tab.Controls.Add(this.EDIDVersion);
            this.EDID1Tab.Controls.Add(this.Checksum);
            this.EDID1Tab.Controls.Add(this.LabelMFGName);
            this.EDID1Tab.Controls.Add(this.HeaderPF);
            this.EDID1Tab.Controls.Add(this.LabelEDIDVersion);
            this.EDID1Tab.Location = new System.Drawing.Point(4, 22);
            this.EDID1Tab.Margin = new System.Windows.Forms.Padding(2);
            this.EDID1Tab.Name = "EDID1Tab";
            this.EDID1Tab.Padding = new System.Windows.Forms.Padding(2);
            this.EDID1Tab.Size = new System.Drawing.Size(556, 299);
            this.EDID1Tab.TabIndex = 0;
            this.EDID1Tab.Text = "EDID #1";
            this.EDID1Tab.UseVisualStyleBackColor = true;
            // 
            // LabelColorType
            // 
            this.LabelColorType.AutoSize = true;
            this.LabelColorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelColorType.Location = new System.Drawing.Point(125, 205);
            this.LabelColorType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelColorType.Name = "LabelColorType";
            this.LabelColorType.Size = new System.Drawing.Size(35, 13);
            this.LabelColorType.TabIndex = 87;
            this.LabelColorType.Text = "Type";
            // 
            // ImageSize
            // 
            this.ImageSize.AutoSize = true;
            this.ImageSize.Location = new System.Drawing.Point(174, 88);
            this.ImageSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ImageSize.Name = "ImageSize";
            this.ImageSize.Size = new System.Drawing.Size(10, 15);
            this.ImageSize.TabIndex = 72;
            this.ImageSize.Text = ".";
            // 
            // LabelSize
            // 
            this.LabelSize.AutoSize = true;
            this.LabelSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSize.Location = new System.Drawing.Point(122, 88);
            this.LabelSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelSize.Name = "LabelSize";
            this.LabelSize.Size = new System.Drawing.Size(31, 13);
            this.LabelSize.TabIndex = 73;
            this.LabelSize.Text = "Size";
            // 
            // ColorType
            // 
            this.ColorType.AutoSize = true;
            this.ColorType.Location = new System.Drawing.Point(173, 205);
            this.ColorType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ColorType.Name = "ColorType";
            this.ColorType.Size = new System.Drawing.Size(10, 15);
            this.ColorType.TabIndex = 86;
            this.ColorType.Text = ".";
            // 
            // LabelHeader
            // 
            this.LabelHeader.AutoSize = true;
            this.LabelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHeader.Location = new System.Drawing.Point(6, 10);
            this.LabelHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelHeader.Name = "LabelHeader";
            this.LabelHeader.Size = new System.Drawing.Size(48, 13);
            this.LabelHeader.TabIndex = 52;
            this.LabelHeader.Text = "Header";
            // 
            // LabelInterface
            // 
            this.LabelInterface.AutoSize = true;
            this.LabelInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInterface.Location = new System.Drawing.Point(6, 88);
            this.LabelInterface.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelInterface.Name = "LabelInterface";
            this.LabelInterface.Size = new System.Drawing.Size(58, 13);
            this.LabelInterface.TabIndex = 71;
            this.LabelInterface.Text = "Interface";
            // 
            // Gamma
            // 
            this.Gamma.AutoSize = true;
            this.Gamma.Location = new System.Drawing.Point(173, 173);
            this.Gamma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Gamma.Name = "Gamma";
            this.Gamma.Size = new System.Drawing.Size(10, 15);
            this.Gamma.TabIndex = 84;
            this.Gamma.Text = ".";
            // 
            // MFGWeek
            // 
            this.MFGWeek.AutoSize = true;
            this.MFGWeek.Location = new System.Drawing.Point(76, 50);
            this.MFGWeek.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MFGWeek.Name = "MFGWeek";
            this.MFGWeek.Size = new System.Drawing.Size(10, 15);
            this.MFGWeek.TabIndex = 57;
            this.MFGWeek.Text = ".";
            // 
            // Interface
            // 
            this.Interface.AutoSize = true;
            this.Interface.Location = new System.Drawing.Point(76, 88);
            this.Interface.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Interface.Name = "Interface";
            this.Interface.Size = new System.Drawing.Size(10, 15);
            this.Interface.TabIndex = 70;
            this.Interface.Text = ".";
            // 
            // LabelGamma
            // 
            this.LabelGamma.AutoSize = true;
            this.LabelGamma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGamma.Location = new System.Drawing.Point(125, 173);
            this.LabelGamma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelGamma.Name = "LabelGamma";
            this.LabelGamma.Size = new System.Drawing.Size(48, 13);
            this.LabelGamma.TabIndex = 85;
            this.LabelGamma.Text = "Gamma";
            // 
            // LabelSN
            // 
            this.LabelSN.AutoSize = true;
            this.LabelSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSN.Location = new System.Drawing.Point(122, 50);
            this.LabelSN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelSN.Name = "LabelSN";
            this.LabelSN.Size = new System.Drawing.Size(24, 13);
            this.LabelSN.TabIndex = 56;
            this.LabelSN.Text = "SN";
            // 
            // LabelMFGWeek
            // 
            this.LabelMFGWeek.AutoSize = true;
            this.LabelMFGWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMFGWeek.Location = new System.Drawing.Point(6, 50);
            this.LabelMFGWeek.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelMFGWeek.Name = "LabelMFGWeek";
            this.LabelMFGWeek.Size = new System.Drawing.Size(70, 13);
            this.LabelMFGWeek.TabIndex = 58;
            this.LabelMFGWeek.Text = "MFG Week";
            // 
            // LabelColorDepth
            // 
            this.LabelColorDepth.AutoSize = true;
            this.LabelColorDepth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelColorDepth.Location = new System.Drawing.Point(125, 189);
            this.LabelColorDepth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelColorDepth.Name = "LabelColorDepth";
            this.LabelColorDepth.Size = new System.Drawing.Size(41, 13);
            this.LabelColorDepth.TabIndex = 83;
            this.LabelColorDepth.Text = "Depth";
            // 
            // SN
            // 
            this.SN.AutoSize = true;
            this.SN.Location = new System.Drawing.Point(174, 50);
            this.SN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SN.Name = "SN";
            this.SN.Size = new System.Drawing.Size(10, 15);
            this.SN.TabIndex = 55;
            this.SN.Text = ".";
            // 
            // AnalogList
            // 
            this.AnalogList.Cursor = System.Windows.Forms.Cursors.No;
            this.AnalogList.Enabled = false;
            this.AnalogList.FormattingEnabled = true;
            this.AnalogList.Items.AddRange(new object[] {
            "Blank Setup",
            "Separate Sync",
            "Composite Sync",
            "Sync on Green",
            "Serration"});
            this.AnalogList.Location = new System.Drawing.Point(9, 171);
            this.AnalogList.Margin = new System.Windows.Forms.Padding(2);
            this.AnalogList.Name = "AnalogList";
            this.AnalogList.Size = new System.Drawing.Size(106, 79);
            this.AnalogList.TabIndex = 72;
            // 
            // ColorDepth
            // 
            this.ColorDepth.AutoSize = true;
            this.ColorDepth.Location = new System.Drawing.Point(173, 189);
            this.ColorDepth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ColorDepth.Name = "ColorDepth";
            this.ColorDepth.Size = new System.Drawing.Size(10, 15);
            this.ColorDepth.TabIndex = 82;
            this.ColorDepth.Text = ".";
            // 
            // MFGYear
            // 
            this.MFGYear.AutoSize = true;
            this.MFGYear.Location = new System.Drawing.Point(76, 70);
            this.MFGYear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MFGYear.Name = "MFGYear";
            this.MFGYear.Size = new System.Drawing.Size(10, 15);
            this.MFGYear.TabIndex = 59;
            this.MFGYear.Text = ".";
            // 
            // EstTimingList
            // 
            this.EstTimingList.ColumnWidth = 100;
            this.EstTimingList.Cursor = System.Windows.Forms.Cursors.No;
            this.EstTimingList.Enabled = false;
            this.EstTimingList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EstTimingList.FormattingEnabled = true;
            this.EstTimingList.Items.AddRange(new object[] {
            "720x400@70 Hz",
            "720x400@88 Hz",
            "640x480@60 Hz",
            "640x480@67 Hz",
            "640x480@72 Hz",
            "640x480@75 Hz",
            "800x600@56 Hz",
            "800x600@60 Hz",
            "800x600@72 Hz",
            "800x600@75 Hz",
            "832x624@75 Hz",
            "1024x768@87 Hz",
            "1024x768@60 Hz",
            "1024x768@70 Hz",
            "1024x768@75 Hz",
            "1280x1024@75 Hz",
            "1152x870@75 Hz"});
            this.EstTimingList.Location = new System.Drawing.Point(242, 169);
            this.EstTimingList.Margin = new System.Windows.Forms.Padding(0);
            this.EstTimingList.MultiColumn = true;
            this.EstTimingList.Name = "EstTimingList";
            this.EstTimingList.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.EstTimingList.Size = new System.Drawing.Size(308, 109);
            this.EstTimingList.TabIndex = 66;
            // 
            // LabelModel
            // 
            this.LabelModel.AutoSize = true;
            this.LabelModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelModel.Location = new System.Drawing.Point(122, 30);
            this.LabelModel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelModel.Name = "LabelModel";
            this.LabelModel.Size = new System.Drawing.Size(41, 13);
            this.LabelModel.TabIndex = 54;
            this.LabelModel.Text = "Model";
            // 
            // ColorEncoding
            // 
            this.ColorEncoding.Cursor = System.Windows.Forms.Cursors.No;
            this.ColorEncoding.Enabled = false;
            this.ColorEncoding.FormattingEnabled = true;
            this.ColorEncoding.Items.AddRange(new object[] {
            "RGB 4:4:4",
            "YCrCb 4:4:4",
            "YCrCb 4:2:2"});
            this.ColorEncoding.Location = new System.Drawing.Point(461, 83);
            this.ColorEncoding.Margin = new System.Windows.Forms.Padding(2);
            this.ColorEncoding.Name = "ColorEncoding";
            this.ColorEncoding.Size = new System.Drawing.Size(86, 49);
            this.ColorEncoding.TabIndex = 81;
            // 
            // LabelMFGYear
            // 
            this.LabelMFGYear.AutoSize = true;
            this.LabelMFGYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMFGYear.Location = new System.Drawing.Point(6, 70);
            this.LabelMFGYear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelMFGYear.Name = "LabelMFGYear";
            this.LabelMFGYear.Size = new System.Drawing.Size(63, 13);
            this.LabelMFGYear.TabIndex = 60;
            this.LabelMFGYear.Text = "MFG Year";
            // 
            // LabelEstTimingList
            // 
            this.LabelEstTimingList.AutoSize = true;
            this.LabelEstTimingList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEstTimingList.Location = new System.Drawing.Point(223, 147);
            this.LabelEstTimingList.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelEstTimingList.Name = "LabelEstTimingList";
            this.LabelEstTimingList.Size = new System.Drawing.Size(119, 13);
            this.LabelEstTimingList.TabIndex = 67;
            this.LabelEstTimingList.Text = "Established Timings";
            // 
            // LabelChecksum
            // 
            this.LabelChecksum.AutoSize = true;
            this.LabelChecksum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChecksum.Location = new System.Drawing.Point(122, 10);
            this.LabelChecksum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelChecksum.Name = "LabelChecksum";
            this.LabelChecksum.Size = new System.Drawing.Size(51, 13);
            this.LabelChecksum.TabIndex = 64;
            this.LabelChecksum.Text = "Chksum";
            // 
            // LabelDPMS
            // 
            this.LabelDPMS.AutoSize = true;
            this.LabelDPMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDPMS.Location = new System.Drawing.Point(430, 10);
            this.LabelDPMS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelDPMS.Name = "LabelDPMS";
            this.LabelDPMS.Size = new System.Drawing.Size(74, 13);
            this.LabelDPMS.TabIndex = 78;
            this.LabelDPMS.Text = "Feature List";
            // 
            // Model
            // 
            this.Model.AutoSize = true;
            this.Model.Location = new System.Drawing.Point(174, 30);
            this.Model.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Model.Name = "Model";
            this.Model.Size = new System.Drawing.Size(10, 15);
            this.Model.TabIndex = 53;
            this.Model.Text = ".";
            // 
            // DPMSList
            // 
            this.DPMSList.Cursor = System.Windows.Forms.Cursors.No;
            this.DPMSList.Enabled = false;
            this.DPMSList.FormattingEnabled = true;
            this.DPMSList.Items.AddRange(new object[] {
            "Standby",
            "Suspend",
            "Active Off/VLP"});
            this.DPMSList.Location = new System.Drawing.Point(433, 28);
            this.DPMSList.Margin = new System.Windows.Forms.Padding(2);
            this.DPMSList.Name = "DPMSList";
            this.DPMSList.Size = new System.Drawing.Size(114, 49);
            this.DPMSList.TabIndex = 77;
            // 
            // MFGName
            // 
            this.MFGName.AutoSize = true;
            this.MFGName.Location = new System.Drawing.Point(76, 30);
            this.MFGName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MFGName.Name = "MFGName";
            this.MFGName.Size = new System.Drawing.Size(10, 15);
            this.MFGName.TabIndex = 49;
            this.MFGName.Text = ".";
            // 
            // EDIDVersion
            // 
            this.EDIDVersion.AutoSize = true;
            this.EDIDVersion.Location = new System.Drawing.Point(174, 70);
            this.EDIDVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.EDIDVersion.Name = "EDIDVersion";
            this.EDIDVersion.Size = new System.Drawing.Size(10, 15);
            this.EDIDVersion.TabIndex = 61;
            this.EDIDVersion.Text = ".";
            // 
            // Checksum
            // 
            this.Checksum.AutoSize = true;
            this.Checksum.Location = new System.Drawing.Point(174, 10);
            this.Checksum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Checksum.Name = "Checksum";
            this.Checksum.Size = new System.Drawing.Size(10, 15);
            this.Checksum.TabIndex = 63;
            this.Checksum.Text = ".";
            // 
            // LabelMFGName
            // 
            this.LabelMFGName.AutoSize = true;
            this.LabelMFGName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMFGName.Location = new System.Drawing.Point(6, 30);
            this.LabelMFGName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelMFGName.Name = "LabelMFGName";
            this.LabelMFGName.Size = new System.Drawing.Size(69, 13);
            this.LabelMFGName.TabIndex = 51;
            this.LabelMFGName.Text = "MFG Name";
            // 
            // HeaderPF
            // 
            this.HeaderPF.AutoSize = true;
            this.HeaderPF.Location = new System.Drawing.Point(76, 10);
            this.HeaderPF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.HeaderPF.Name = "HeaderPF";
            this.HeaderPF.Size = new System.Drawing.Size(10, 15);
            this.HeaderPF.TabIndex = 50;
            this.HeaderPF.Text = ".";
            // 
            // LabelEDIDVersion
            // 
            this.LabelEDIDVersion.AutoSize = true;
            this.LabelEDIDVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEDIDVersion.Location = new System.Drawing.Point(122, 70);
            this.LabelEDIDVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelEDIDVersion.Name = "LabelEDIDVersion";
            this.LabelEDIDVersion.Size = new System.Drawing.Size(49, 13);
            this.LabelEDIDVersion.TabIndex = 62;
            this.LabelEDIDVersion.Text = "Version";
            // 
            // DebugTab
            // 
            this.DebugTab.BackColor = System.Drawing.Color.Transparent;
            this.DebugTab.Controls.Add(this.ADGroup);
            this.DebugTab.Controls.Add(this.SystemLog);
            this.DebugTab.Location = new System.Drawing.Point(4, 22);
            this.DebugTab.Margin = new System.Windows.Forms.Padding(2);
            this.DebugTab.Name = "DebugTab";
            this.DebugTab.Size = new System.Drawing.Size(556, 299);
            this.DebugTab.TabIndex = 2;
            this.DebugTab.Text = "DEBUG";
            this.DebugTab.UseVisualStyleBackColor = true;
            // 
            // ADGroup
            // 
            this.ADGroup.AutoSize = true;
            this.ADGroup.BackColor = System.Drawing.Color.Transparent;
            this.ADGroup.Controls.Add(this.GetInputReportButton);
            this.ADGroup.Controls.Add(this.SystemLogClearButton);
            this.ADGroup.Controls.Add(this.LabelOutputEnabled);
            this.ADGroup.Controls.Add(this.LabelRST);
            this.ADGroup.Controls.Add(this.ResetSource);
            this.ADGroup.Controls.Add(this.LabelTimerInterval);
            this.ADGroup.Controls.Add(this.TimerInterval);
            this.ADGroup.Controls.Add(this.OutputEnabled);
            this.ADGroup.Location = new System.Drawing.Point(2, 169);
            this.ADGroup.Margin = new System.Windows.Forms.Padding(2);
            this.ADGroup.Name = "ADGroup";
            this.ADGroup.Padding = new System.Windows.Forms.Padding(2);
            this.ADGroup.Size = new System.Drawing.Size(544, 109);
            this.ADGroup.TabIndex = 48;
            this.ADGroup.TabStop = false;
            // 
            // GetInputReportButton
            // 
            this.GetInputReportButton.AutoSize = true;
            this.GetInputReportButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetInputReportButton.Location = new System.Drawing.Point(222, 52);
            this.GetInputReportButton.Margin = new System.Windows.Forms.Padding(2);
            this.GetInputReportButton.Name = "GetInputReportButton";
            this.GetInputReportButton.Size = new System.Drawing.Size(108, 31);
            this.GetInputReportButton.TabIndex = 4;
            this.GetInputReportButton.TabStop = false;
            this.GetInputReportButton.Text = "Get Report";
            this.GetInputReportButton.UseVisualStyleBackColor = true;
            this.GetInputReportButton.Click += new System.EventHandler(this.GetInputReportButton_Click);
            // 
            // SystemLogClearButton
            // 
            this.SystemLogClearButton.AutoSize = true;
            this.SystemLogClearButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SystemLogClearButton.Location = new System.Drawing.Point(359, 55);
            this.SystemLogClearButton.Margin = new System.Windows.Forms.Padding(2);
            this.SystemLogClearButton.Name = "SystemLogClearButton";
        }
    }
}
