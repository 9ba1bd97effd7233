/*
 * Asks for a numeric authorization code on an on-screen keypad and accepts it only if the central
 * database finds a matching authorization for this store. On accept, IsAuthorizationCodeValid
 * looks the code up and keeps the returned id in authorizationId. MarkAuthorizationAsUsed then
 * records that id together with the request module, store, user and register. The two calls must
 * run in that order because the second reads the field the first sets. A valid code closes the
 * dialog with OK, and cancel closes it with Cancel.
 */
namespace TelleRen {
    #region Data Using..

    using System;
    using System.Data;
    using System.Data.SqlClient;

    #endregion

    #region Drawing Using..

    using System.Drawing; // Required

    #endregion

    #region Windows.Forms Using..

    using System.Windows.Forms; // Required

    #endregion

    #region Devexpress Using..

    using DevExpress.XtraEditors;

    #endregion

	public class AuthorizationsDialogForm : DevExpress.XtraEditors.XtraForm {
		#region Designer generated code.

		#region Component Designer generated code
		private void InitializeComponent() {
            this.acceptCancelUserControl1 = new TelleRen.UserControls.AcceptCancelUserControl();
            this.keyboardDisplayUserControl1 = new TelleRen.UserControls.KeyboardDisplayUserControl();
            this.numericKeyboardUserControl1 = new TelleRen.UserControls.NumericKeyboardUserControl();
            this.SuspendLayout();
            // 
            // acceptCancelUserControl1
            // 
            this.acceptCancelUserControl1.Location = new System.Drawing.Point(299, 431);
            this.acceptCancelUserControl1.Name = "acceptCancelUserControl1";
            this.acceptCancelUserControl1.Size = new System.Drawing.Size(201, 46);
            this.acceptCancelUserControl1.TabIndex = 0;
            // 
            // keyboardDisplayUserControl1
            // 
            this.keyboardDisplayUserControl1.Location = new System.Drawing.Point(299, 75);
            this.keyboardDisplayUserControl1.Name = "keyboardDisplayUserControl1";
            this.keyboardDisplayUserControl1.Size = new System.Drawing.Size(175, 120);
            this.keyboardDisplayUserControl1.TabIndex = 1;
            // 
            // numericKeyboardUserControl1
            // 
            this.numericKeyboardUserControl1.Location = new System.Drawing.Point(299, 195);
            this.numericKeyboardUserControl1.Name = "numericKeyboardUserControl1";
            this.numericKeyboardUserControl1.Size = new System.Drawing.Size(175, 230);
            this.numericKeyboardUserControl1.TabIndex = 2;
            this.numericKeyboardUserControl1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // AuthorizationsDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 567);
            this.Controls.Add(this.acceptCancelUserControl1);
            this.Controls.Add(this.keyboardDisplayUserControl1);
            this.Controls.Add(this.numericKeyboardUserControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AuthorizationsDialogForm";
            this.Load += new System.EventHandler(this.AuthorizationsDialogForm_Load);
            this.ResumeLayout(false);

        }
		#endregion

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Controls

        private TelleRen.UserControls.NumericKeyboardUserControl numericKeyboardUserControl1;
        private TelleRen.UserControls.KeyboardDisplayUserControl keyboardDisplayUserControl1;
        private TelleRen.UserControls.AcceptCancelUserControl acceptCancelUserControl1;

		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Fields

		/// <summary>
		/// Holds the scalar returned by the lookup; it is null when no authorization matched.
		/// </summary>
		private object authorizationId;
        private string requestModule;
		#endregion
		#region Properties
		#endregion
		#region Constructors

		/// <summary>
		/// requestModule is only stored here and is sent later, when an authorization is marked as
		/// used.
		/// </summary>
		public AuthorizationsDialogForm(string requestModule) {
			InitializeComponent();

            this.requestModule = requestModule;
		}

		#endregion
		#region Methods
		#region Event Handlers

		private void AuthorizationsDialogForm_Load(object sender, System.EventArgs e) {
            // Limits entry to 0 through 99999 with the integer format "d". It also binds the
            // keypad to the display and accept/cancel controls so their buttons drive it.
            this.numericKeyboardUserControl1.SetParameters(TelleRen.Properties.Resources.AuthorizationsDialogFormInsertCode, "d", default(decimal), decimal.Zero, 99999, this.keyboardDisplayUserControl1, this.acceptCancelUserControl1);
            // The handlers are subscribed in Load, so they exist only once the form has been
            // shown.
            this.acceptCancelUserControl1.OnAcceptClicked += new EventHandler(NumericKeyboard_OnValueAccepted);
            this.acceptCancelUserControl1.OnCancelClicked += new EventHandler(NumericKeyboard_OnEditCanceled);
		}

		private void NumericKeyboard_OnValueAccepted(object sender, System.EventArgs e) {
			try {
				if (IsAuthorizationCodeValid()) {
					MarkAuthorizationAsUsed();
					DialogResult = DialogResult.OK;
				} else {
					// An invalid code leaves DialogResult unset, so the dialog stays open for
					// another try.
					TelleRen.Messages.ShowMessageExclamation(TelleRen.Properties.Resources.MainPosFormInvalidAuthorization);
					return;
				}
			} catch (Exception ex) {
				// Any database or conversion failure is reported and the dialog stays open. If
				// marking fails after a successful lookup, DialogResult is not set either.
				ErrorHandling.HandleException(ex);
			}
		}

		#region NumericKeyboard_OnValueAccepted Helpers

		private bool IsAuthorizationCodeValid() {
            SqlCommand cmd = new SqlCommand("BOAuthorizationLoadAuthorization", new SqlConnection(Defaults.CentralConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            // The keypad value is a decimal, and Convert.ToInt32 turns it into an integer code;
            // for example, 1234m becomes 1234.
            cmd.Parameters.AddWithValue("@Code", Convert.ToInt32(this.numericKeyboardUserControl1.Value));
            this.authorizationId = DatabaseOperations.SqlExecuteScalar(cmd);
			// Any non-null scalar counts as found, and the value itself is kept for
			// MarkAuthorizationAsUsed.
			return authorizationId != null;
		}

		private void MarkAuthorizationAsUsed() {
            SqlCommand cmd = new SqlCommand("BOAuthorizationMarkAuthorizationAsUsed", new SqlConnection(Defaults.CentralConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            // This reuses the id stored by IsAuthorizationCodeValid, so it only makes sense right
            // after a successful lookup.
            cmd.Parameters.AddWithValue("@AuthorizationId", authorizationId);
            cmd.Parameters.AddWithValue("@RequestModule", this.requestModule);
            cmd.Parameters.AddWithValue("@UseStoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@UseUserId", Defaults.UserId);
            cmd.Parameters.AddWithValue("@UseCashRegister", Defaults.CashRegister);
			DatabaseOperations.SqlExecuteNonQuery(cmd);
		}

		#endregion

		private void NumericKeyboard_OnEditCanceled(object sender, EventArgs e) {
			// Setting DialogResult on a modal form closes it.
			DialogResult = DialogResult.Cancel;
		}

		#endregion
		#endregion
	}
}
