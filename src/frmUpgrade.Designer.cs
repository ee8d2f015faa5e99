namespace GUI
{
    partial class frmUpgrade
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LabelSoftware = new System.Windows.Forms.Label();
            this.LabelBootloader = new System.Windows.Forms.Label();
            this.LabelSerial = new System.Windows.Forms.Label();
            this.LabelCurrent = new System.Windows.Forms.Label();
            this.LabelNew = new System.Windows.Forms.Label();
            this.UpgradeProgress = new System.Windows.Forms.ProgressBar();
            this.LabelResult = new System.Windows.Forms.Label();
            this.UpgradeButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelSoftware
            // 
            this.LabelSoftware.AutoSize = true;
            this.LabelSoftware.Location = new System.Drawing.Point(12, 12);
            this.LabelSoftware.Name = "LabelSoftware";
            this.LabelSoftware.Size = new System.Drawing.Size(0, 13);
            this.LabelSoftware.TabIndex = 0;
            // 
            // LabelBootloader
            // 
            this.LabelBootloader.AutoSize = true;
            this.LabelBootloader.Location = new System.Drawing.Point(12, 32);
            this.LabelBootloader.Name = "LabelBootloader";
            this.LabelBootloader.Size = new System.Drawing.Size(0, 13);
            this.LabelBootloader.TabIndex = 1;
            // 
            // LabelSerial
            // 
            this.LabelSerial.AutoSize = true;
            this.LabelSerial.Location = new System.Drawing.Point(12, 52);
            this.LabelSerial.Name = "LabelSerial";
            this.LabelSerial.Size = new System.Drawing.Size(0, 13);
            this.LabelSerial.TabIndex = 2;
            // 
            // LabelCurrent
            // 
            this.LabelCurrent.AutoSize = true;
            this.LabelCurrent.Location = new System.Drawing.Point(12, 80);
            this.LabelCurrent.Name = "LabelCurrent";
            this.LabelCurrent.Size = new System.Drawing.Size(0, 13);
            this.LabelCurrent.TabIndex = 3;
            // 
            // LabelNew
            // 
            this.LabelNew.AutoSize = true;
            this.LabelNew.Location = new System.Drawing.Point(12, 100);
            this.LabelNew.Name = "LabelNew";
            this.LabelNew.Size = new System.Drawing.Size(0, 13);
            this.LabelNew.TabIndex = 4;
            // 
            // UpgradeProgress
            // 
            this.UpgradeProgress.Location = new System.Drawing.Point(12, 126);
            this.UpgradeProgress.Name = "UpgradeProgress";
            this.UpgradeProgress.Size = new System.Drawing.Size(300, 20);
            this.UpgradeProgress.TabIndex = 5;
            // 
            // LabelResult
            // 
            this.LabelResult.AutoSize = true;
            this.LabelResult.Location = new System.Drawing.Point(12, 154);
            this.LabelResult.Name = "LabelResult";
            this.LabelResult.Size = new System.Drawing.Size(0, 13);
            this.LabelResult.TabIndex = 6;
            // 
            // UpgradeButton
            // 
            this.UpgradeButton.Location = new System.Drawing.Point(156, 180);
            this.UpgradeButton.Name = "UpgradeButton";
            this.UpgradeButton.Size = new System.Drawing.Size(75, 23);
            this.UpgradeButton.TabIndex = 7;
            this.UpgradeButton.Text = "Upgrade";
            this.UpgradeButton.UseVisualStyleBackColor = true;
            this.UpgradeButton.Click += new System.EventHandler(this.UpgradeButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CloseButton.Location = new System.Drawing.Point(237, 180);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 8;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            // 
            // frmUpgrade
            // 
            this.AcceptButton = this.UpgradeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 215);
            this.ControlBox = false;
            this.Controls.Add(this.LabelSoftware);
            this.Controls.Add(this.LabelBootloader);
            this.Controls.Add(this.LabelSerial);
            this.Controls.Add(this.LabelCurrent);
            this.Controls.Add(this.LabelNew);
            this.Controls.Add(this.UpgradeProgress);
            this.Controls.Add(this.LabelResult);
            this.Controls.Add(this.UpgradeButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpgrade";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label LabelSoftware;
        internal System.Windows.Forms.Label LabelBootloader;
        internal System.Windows.Forms.Label LabelSerial;
        internal System.Windows.Forms.Label LabelCurrent;
        internal System.Windows.Forms.Label LabelNew;
        internal System.Windows.Forms.ProgressBar UpgradeProgress;
        internal System.Windows.Forms.Label LabelResult;
        internal System.Windows.Forms.Button UpgradeButton;
        internal System.Windows.Forms.Button CloseButton;
    }
}
