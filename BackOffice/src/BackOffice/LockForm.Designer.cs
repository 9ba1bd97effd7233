namespace BackOffice
{
    partial class LockForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockForm));
            this.tePassword = new DevExpress.XtraEditors.TextEdit();
            this.lcPassword = new System.Windows.Forms.Label();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.lcMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(100, 54);
            this.tePassword.Name = "tePassword";
            this.tePassword.Size = new System.Drawing.Size(146, 20);
            this.tePassword.TabIndex = 0;
            this.tePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tePassword_KeyPress);
            // 
            // lcPassword
            // 
            this.lcPassword.AutoSize = true;
            this.lcPassword.Location = new System.Drawing.Point(21, 57);
            this.lcPassword.Name = "lcPassword";
            this.lcPassword.Size = new System.Drawing.Size(57, 13);
            this.lcPassword.TabIndex = 1;
            this.lcPassword.Text = "Password:";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOk.Image")));
            this.simpleButtonOk.Location = new System.Drawing.Point(298, 96);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOk.TabIndex = 3;
            this.simpleButtonOk.Text = "Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // lcMessage
            // 
            this.lcMessage.AutoSize = true;
            this.lcMessage.Location = new System.Drawing.Point(21, 23);
            this.lcMessage.Name = "lcMessage";
            this.lcMessage.Size = new System.Drawing.Size(49, 13);
            this.lcMessage.TabIndex = 1;
            this.lcMessage.Text = "Message";
            // 
            // LockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 131);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.lcMessage);
            this.Controls.Add(this.lcPassword);
            this.Controls.Add(this.tePassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LockForm";
            this.Text = "Lock";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LockForm_FormClosing);
            this.Load += new System.EventHandler(this.LockForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lcPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        protected DevExpress.XtraEditors.TextEdit tePassword;
        private System.Windows.Forms.Label lcMessage;
    }
}
