/*
 * Shows a list of contacts that callers fill through ExistingContactsListBox, with OK and Cancel
 * buttons. Their DialogResult values close the form and report the choice when it is opened with
 * ShowDialog. The constructor builds the controls first and then replaces designer texts with
 * localized resource strings.
 */
namespace TelleRen {
    #region Using..

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    #endregion

    public class AlreadyExistingContactsDisplayForm : XtraForm {
        #region Controls

        private ListBoxControl lbcAlreadyExistingContacts;
        private LabelControl lcAlreadyExistingContactsDisplayForm;
        private SimpleButton sbAccept;
        private SimpleButton sbCancel;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Properties

        /// <summary>
        /// Callers fill and read this list directly, because the form itself never adds items or
        /// reads the selection.
        /// </summary>
        public ListBoxControl ExistingContactsListBox {
            get { return lbcAlreadyExistingContacts; }
        }

        #endregion

        public AlreadyExistingContactsDisplayForm() {
            InitializeComponent();
            
            // This must follow InitializeComponent, since the controls are null until it runs. The
            // OK button keeps its designer text because no resource is applied to it.
            SetCaptions();
        }

        #region Methods

        #region Captions

        private void SetCaptions() {
            Text = Properties.Resources.AlreadyExistingContacts;
            lcAlreadyExistingContactsDisplayForm.Text = Properties.Resources.AlreadyExistingContactsInstructions;
            sbCancel.Text = Properties.Resources.GeneralCancel;
        }

        #endregion

        #endregion

        #region Designer generated code

        /// <summary>
        /// Disposes the designer component container, if any, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lbcAlreadyExistingContacts = new DevExpress.XtraEditors.ListBoxControl();
            this.lcAlreadyExistingContactsDisplayForm = new DevExpress.XtraEditors.LabelControl();
            this.sbAccept = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lbcAlreadyExistingContacts)).BeginInit();
            this.SuspendLayout();
            // 
            // lbcAlreadyExistingContacts
            // 
            this.lbcAlreadyExistingContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbcAlreadyExistingContacts.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbcAlreadyExistingContacts.Appearance.Options.UseFont = true;
            this.lbcAlreadyExistingContacts.Location = new System.Drawing.Point(12, 54);
            this.lbcAlreadyExistingContacts.Name = "lbcAlreadyExistingContacts";
            this.lbcAlreadyExistingContacts.Size = new System.Drawing.Size(831, 307);
            this.lbcAlreadyExistingContacts.TabIndex = 0;
            // 
            // lcAlreadyExistingContactsDisplayForm
            // 
            this.lcAlreadyExistingContactsDisplayForm.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcAlreadyExistingContactsDisplayForm.Location = new System.Drawing.Point(14, 28);
            this.lcAlreadyExistingContactsDisplayForm.Name = "lcAlreadyExistingContactsDisplayForm";
            this.lcAlreadyExistingContactsDisplayForm.Size = new System.Drawing.Size(99, 19);
            this.lcAlreadyExistingContactsDisplayForm.TabIndex = 1;
            this.lcAlreadyExistingContactsDisplayForm.Text = "Select Contact";
            // 
            // sbAccept
            // 
            this.sbAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAccept.Appearance.Options.UseFont = true;
            this.sbAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbAccept.Location = new System.Drawing.Point(687, 378);
            this.sbAccept.Name = "sbAccept";
            this.sbAccept.Size = new System.Drawing.Size(75, 23);
            this.sbAccept.TabIndex = 2;
            this.sbAccept.Text = "OK";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(768, 378);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "Cancel";
            // 
            // AlreadyExistingContactsDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 413);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbAccept);
            this.Controls.Add(this.lcAlreadyExistingContactsDisplayForm);
            this.Controls.Add(this.lbcAlreadyExistingContacts);
            this.Name = "AlreadyExistingContactsDisplayForm";
            this.Text = "Already Existing Contacts";
            ((System.ComponentModel.ISupportInitialize)(this.lbcAlreadyExistingContacts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
