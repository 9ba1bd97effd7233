namespace IPosInstaller
{
	partial class IposInstallerForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lbLicense;
		private System.Windows.Forms.ListBox lstMessages;
		private System.Windows.Forms.Button btClose;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbLicense = new System.Windows.Forms.Label();
			this.lstMessages = new System.Windows.Forms.ListBox();
			this.btClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbLicense
			// 
			this.lbLicense.AutoSize = true;
			this.lbLicense.Location = new System.Drawing.Point(12, 12);
			this.lbLicense.Name = "lbLicense";
			this.lbLicense.Size = new System.Drawing.Size(0, 13);
			this.lbLicense.TabIndex = 0;
			// 
			// lstMessages
			// 
			this.lstMessages.Location = new System.Drawing.Point(12, 36);
			this.lstMessages.Name = "lstMessages";
			this.lstMessages.Size = new System.Drawing.Size(560, 264);
			this.lstMessages.TabIndex = 1;
			// 
			// btClose
			// 
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Enabled = false;
			this.btClose.Location = new System.Drawing.Point(455, 310);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(117, 32);
			this.btClose.TabIndex = 2;
			this.btClose.Text = "Close";
			this.btClose.UseVisualStyleBackColor = true;
			// 
			// IposInstallerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(584, 354);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.lstMessages);
			this.Controls.Add(this.lbLicense);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "IposInstallerForm";
			this.Text = "IPOS Installer";
			this.Shown += new System.EventHandler(this.IposInstallerForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
