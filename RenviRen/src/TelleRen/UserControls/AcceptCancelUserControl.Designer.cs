using DevExpress.XtraEditors;  
 
namespace TelleRen.UserControls  
{
    public partial class AcceptCancelUserControl  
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcceptCancelUserControl));
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Image = global::TelleRen.Properties.Resources.undoRedSmall;
            this.buttonCancel.Location = new System.Drawing.Point(77, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(99, 40);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.simpleCancel_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonAccept.Appearance.Options.UseFont = true;
            this.buttonAccept.Image = ((System.Drawing.Image)(resources.GetObject("buttonAccept.Image")));
            this.buttonAccept.Location = new System.Drawing.Point(0, 3);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(72, 40);
            this.buttonAccept.TabIndex = 15;
            this.buttonAccept.Text = "OK";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // AcceptCancelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAccept);
            this.Name = "AcceptCancelUserControl";
            this.Size = new System.Drawing.Size(201, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private SimpleButton buttonAccept;
        private SimpleButton buttonCancel;
    }
}
