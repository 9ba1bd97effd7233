namespace TelleRen
{
    partial class DocumentActionsForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentActionsForm));
            this.lcQuestion = new DevExpress.XtraEditors.LabelControl();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teMail = new DevExpress.XtraEditors.TextEdit();
            this.cbPrint = new DevExpress.XtraEditors.CheckButton();
            this.cbPreview = new DevExpress.XtraEditors.CheckButton();
            this.cbMail = new DevExpress.XtraEditors.CheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.teMail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcQuestion
            // 
            this.lcQuestion.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcQuestion.Appearance.Options.UseFont = true;
            this.lcQuestion.Location = new System.Drawing.Point(12, 12);
            this.lcQuestion.Name = "lcQuestion";
            this.lcQuestion.Size = new System.Drawing.Size(202, 25);
            this.lcQuestion.TabIndex = 1;
            this.lcQuestion.Text = "Request document as";
            // 
            // sbOk
            // 
            this.sbOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbOk.ImageOptions.Image")));
            this.sbOk.Location = new System.Drawing.Point(170, 217);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(103, 37);
            this.sbOk.TabIndex = 2;
            this.sbOk.Text = "Ok";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.ImageOptions.Image")));
            this.sbCancel.Location = new System.Drawing.Point(279, 217);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(103, 37);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // teMail
            // 
            this.teMail.Enabled = false;
            this.teMail.Location = new System.Drawing.Point(140, 155);
            this.teMail.Name = "teMail";
            this.teMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.teMail.Properties.Appearance.Options.UseFont = true;
            this.teMail.Size = new System.Drawing.Size(242, 40);
            this.teMail.TabIndex = 4;
            // 
            // cbPrint
            // 
            this.cbPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cbPrint.ImageOptions.Image")));
            this.cbPrint.Location = new System.Drawing.Point(31, 108);
            this.cbPrint.Name = "cbPrint";
            this.cbPrint.Size = new System.Drawing.Size(103, 40);
            this.cbPrint.TabIndex = 5;
            this.cbPrint.Text = "Print";
            this.cbPrint.CheckedChanged += new System.EventHandler(this.cbMail_CheckedChanged);
            // 
            // cbPreview
            // 
            this.cbPreview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cbPreview.ImageOptions.Image")));
            this.cbPreview.Location = new System.Drawing.Point(31, 62);
            this.cbPreview.Name = "cbPreview";
            this.cbPreview.Size = new System.Drawing.Size(103, 40);
            this.cbPreview.TabIndex = 5;
            this.cbPreview.Text = "Preview";
            this.cbPreview.CheckedChanged += new System.EventHandler(this.cbMail_CheckedChanged);
            // 
            // cbMail
            // 
            this.cbMail.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbMail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cbMail.ImageOptions.Image")));
            this.cbMail.Location = new System.Drawing.Point(31, 154);
            this.cbMail.Name = "cbMail";
            this.cbMail.Size = new System.Drawing.Size(103, 40);
            this.cbMail.TabIndex = 5;
            this.cbMail.Text = "Mail";
            this.cbMail.CheckedChanged += new System.EventHandler(this.cbMail_CheckedChanged);
            // 
            // DocumentActionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 266);
            this.Controls.Add(this.cbMail);
            this.Controls.Add(this.cbPreview);
            this.Controls.Add(this.cbPrint);
            this.Controls.Add(this.teMail);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.lcQuestion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DocumentActionsForm";
            this.Text = "Documents";
            ((System.ComponentModel.ISupportInitialize)(this.teMail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lcQuestion;
        public DevExpress.XtraEditors.SimpleButton sbOk;
        public DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.TextEdit teMail;
        private DevExpress.XtraEditors.CheckButton cbPrint;
        private DevExpress.XtraEditors.CheckButton cbPreview;
        private DevExpress.XtraEditors.CheckButton cbMail;
    }
}
