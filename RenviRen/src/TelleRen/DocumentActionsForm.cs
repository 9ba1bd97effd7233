/*
 * Dialog in which the user picks any mix of Preview, Print and Mail, and types an address when
 * Mail is chosen. The public properties read and write the check buttons and the text edit
 * directly. A caller passes the initial choices to the constructor and reads the same properties
 * back after the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

namespace TelleRen
{
    public partial class DocumentActionsForm : Form
    {
        public DocumentActionsForm(bool isEmailChecked, bool isPrintChecked, bool isPreviewChecked, string emailAddress)
        {
            InitializeComponent();
            this.Text = "";
            IsEmailChecked = isEmailChecked;
            IsPrintChecked = isPrintChecked;
            IsPreviewChecked = isPreviewChecked;
            // The address is set last because setting the check states can run
            // cbMail_CheckedChanged, and that handler clears the text while Mail is unchecked.
            EmailAddress = emailAddress;
            SetCaptions();
        }

        private void SetCaptions()
        {
            lcQuestion.Text = Properties.Resources.DocumentActionsRequestDocumentAs;
            cbPreview.Text = Properties.Resources.GeneralPreview;
            cbPrint.Text = Properties.Resources.GeneralPrint;
        }

        public bool IsEmailChecked
        {
            get
            {
                return cbMail.Checked;
            }
            set
            {
                cbMail.Checked = value;
            }
        }

        public bool IsPreviewChecked
        {
            get
            {
                return cbPreview.Checked;
            }
            set
            {
                cbPreview.Checked = value;
            }
        }

        public bool IsPrintChecked
        {
            get
            {
                return cbPrint.Checked;
            }
            set
            {
                cbPrint.Checked = value;
            }
        }//print checked

        public string EmailAddress
        {
            get
            {
                return teMail.Text;
            }
            set
            {
                teMail.EditValue = value;
            }
        }//email

        private void sbOk_Click(object sender, EventArgs e)
        {
            // With Mail on and no address, a message is shown and the dialog stays open. Otherwise
            // setting DialogResult closes a modal dialog.
            if (cbMail.Checked && (teMail.Text == null || teMail.Text == string.Empty))
                Messages.ShowMessageExclamation("Insert email");
            else
                DialogResult = DialogResult.OK;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// This handler is wired to all three check buttons but reads only cbMail. Toggling Print
        /// or Preview while Mail is off therefore clears the address again.
        /// </summary>
        private void cbMail_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMail.Checked)
            {
                teMail.Enabled = true;
                teMail.Focus();
            }
            else
            {
                teMail.Enabled = false;
                teMail.Text = null;
            }
        }
    }
}
