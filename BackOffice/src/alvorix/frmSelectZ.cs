/*
 * Modal picker for a single Z. On load, backofficemodule.GetZ fills the list. OK and Cancel close
 * the dialog with the matching DialogResult, also through AcceptButton and CancelButton. The
 * caller then reads SelectedZ, which is the selected lstItem's ID or 0 when nothing is selected.
 */
using System;
using System.Windows.Forms;

namespace alvorix
{
    public class frmSelectZ : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cbZ;
        internal System.Windows.Forms.Button btAccept;
        internal System.Windows.Forms.Button btCancel;

        public frmSelectZ()
        {
            Load += new System.EventHandler(frmSelectZ_Load);
            InitializeComponent();
        }

        /// <summary>The Z chosen in the list, 0 when there is none.</summary>
        public long SelectedZ
        {
            get
            {
                var item = (backofficelibrary.lstItem)cbZ.SelectedItem;
                return item == null ? 0 : item.GetID();
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            Label1 = new System.Windows.Forms.Label();
            cbZ = new System.Windows.Forms.ComboBox();
            btAccept = new System.Windows.Forms.Button();
            btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(24, 22);
            Label1.Name = "Label1";
            Label1.Text = "Z :";
            //
            // cbZ
            //
            cbZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbZ.Location = new System.Drawing.Point(70, 19);
            cbZ.Name = "cbZ";
            cbZ.Size = new System.Drawing.Size(220, 21);
            cbZ.TabIndex = 0;
            //
            // btAccept
            //
            btAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            btAccept.Location = new System.Drawing.Point(70, 60);
            btAccept.Name = "btAccept";
            btAccept.Size = new System.Drawing.Size(105, 35);
            btAccept.TabIndex = 1;
            btAccept.Text = "OK";
            //
            // btCancel
            //
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btCancel.Location = new System.Drawing.Point(185, 60);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(105, 35);
            btCancel.TabIndex = 2;
            btCancel.Text = "Annuleren";
            //
            // frmSelectZ
            //
            this.AcceptButton = btAccept;
            this.CancelButton = btCancel;
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.Controls.Add(Label1);
            this.Controls.Add(cbZ);
            this.Controls.Add(btAccept);
            this.Controls.Add(btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kies een Z";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmSelectZ_Load(object sender, System.EventArgs e)
        {
            // GetZ takes the combo by reference as object, so the field is reassigned from the
            // local that GetZ may have replaced.
            object combo = cbZ;
            backofficemodule.GetZ(ref combo);
            cbZ = (System.Windows.Forms.ComboBox)combo;
        }
    }
}
