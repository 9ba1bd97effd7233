namespace TelleRen
{
    partial class CauseSelectorForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CauseSelectorForm));
            this.lueCauses = new DevExpress.XtraEditors.LookUpEdit();
            this.xpCollectionCauses = new DevExpress.Xpo.XPCollection(this.components);
            this.lblSelectCause = new System.Windows.Forms.Label();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueCauses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCauses)).BeginInit();
            this.SuspendLayout();
            // 
            // lueCauses
            // 
            this.lueCauses.Location = new System.Drawing.Point(25, 46);
            this.lueCauses.Name = "lueCauses";
            this.lueCauses.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCauses.Properties.Appearance.Options.UseFont = true;
            this.lueCauses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCauses.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CauseId", "Cause Id", 15, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCauses.Properties.DataSource = this.xpCollectionCauses;
            this.lueCauses.Properties.DisplayMember = "Name";
            this.lueCauses.Properties.NullText = "";
            this.lueCauses.Properties.ValueMember = "CauseId";
            this.lueCauses.Size = new System.Drawing.Size(405, 22);
            this.lueCauses.TabIndex = 0;
            // 
            // xpCollectionCauses
            // 
            this.xpCollectionCauses.ObjectType = typeof(RenviRen.Causes);
            // 
            // lblSelectCause
            // 
            this.lblSelectCause.AutoSize = true;
            this.lblSelectCause.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSelectCause.Location = new System.Drawing.Point(25, 12);
            this.lblSelectCause.Name = "lblSelectCause";
            this.lblSelectCause.Size = new System.Drawing.Size(95, 16);
            this.lblSelectCause.TabIndex = 1;
            this.lblSelectCause.Text = "Select a cause:";
            this.lblSelectCause.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // sbOK
            // 
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbOK.ImageOptions.Image")));
            this.sbOK.Location = new System.Drawing.Point(315, 74);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(115, 38);
            this.sbOK.TabIndex = 2;
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.ImageOptions.Image")));
            this.sbCancel.Location = new System.Drawing.Point(194, 74);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(115, 38);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // CauseSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 125);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.lblSelectCause);
            this.Controls.Add(this.lueCauses);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CauseSelectorForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Select a cause";
            this.Load += new System.EventHandler(this.CauseSelectorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueCauses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCauses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LookUpEdit lueCauses;
        private System.Windows.Forms.Label lblSelectCause;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.Xpo.XPCollection xpCollectionCauses;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
    }
}
