/*
 * Shows a fixed dialog that asks for the current user's password and lets it close only when that
 * password checks out against the central server connection. The Ok button, the Enter key and any
 * attempt to close the form all run the same check. A wrong password on Ok shows a message, while
 * a wrong password on close cancels the close. Password holds the last text typed, whether or not
 * it matched.
 */
using System;
using System.Windows.Forms;
using RenviRen;
using System.Data.SqlClient;

namespace BackOffice
{
    public partial class LockForm : DevExpress.XtraEditors.XtraForm
    {
        public string Password;
        /// <summary>
        /// One connection per form instance is passed to every password check and is disposed
        /// together with the form.
        /// </summary>
        SqlConnection con = new SqlConnection(BOApp.CentralServerConnectionString);

        public LockForm()
        {
            InitializeComponent();
            this.Disposed += (s, e) => con.Dispose();
            SetCaptions();
            // Hiding the control box removes the title bar close button, so closing normally goes
            // through Ok or the Enter key.
            this.ControlBox = false;
        }

        private void SetCaptions()
        {
            lcMessage.Text = Properties.Resources.LockFormMessage;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            Password = tePassword.Text;

            if (TelleRen.IPosUser.CheckPassword(BOApp.User.UserName,tePassword.Text,con))
                this.DialogResult = DialogResult.OK;
            else
                TelleRen.Messages.ShowMessageExclamation(Properties.Resources.ContactsFormIncorrectPass);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel; 
        }

        /// <summary>
        /// Setting DialogResult in the Ok handler closes a modal form, which runs this check a
        /// second time before the close completes.
        /// </summary>
        private void LockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Password = tePassword.Text;
            if (TelleRen.IPosUser.CheckPassword(BOApp.User.UserName, tePassword.Text, con))
                this.DialogResult = DialogResult.OK;
            else
            {
                // Cancelling the close keeps the dialog open until a password that passes the
                // check is entered.
                e.Cancel = true;
            }
        }

        private void LockForm_Load(object sender, EventArgs e)
        {
            tePassword.Text = string.Empty;
        }

        private void tePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key arrives as '\r' and is treated exactly like clicking Ok.
            if (e.KeyChar == '\r')
            {
                simpleButtonOk_Click(sender, e);
            }
        }

    }
}
