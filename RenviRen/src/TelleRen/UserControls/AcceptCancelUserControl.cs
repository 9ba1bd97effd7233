/*
 * Two buttons raise OnAcceptClicked or OnCancelClicked to their subscribers. Both clicks are
 * guarded by the shared Defaults.OperationPending flag, so a click is ignored while any guarded
 * operation is running. Each handler sets the flag, invokes the subscribers, and passes any
 * exception to ErrorHandling.HandleException. It then clears the flag in finally.
 */
using DevExpress.XtraEditors;  
using System;  
 
namespace TelleRen.UserControls  
{
    public partial class AcceptCancelUserControl : BaseUserControl
    {
        public event EventHandler OnAcceptClicked;
        public event EventHandler OnCancelClicked;

        public AcceptCancelUserControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the resource captions replace the designer's
            // literal OK and Cancel text.
            SetCaptions();
        }

        void SetCaptions()
        {
            // 
            // buttonAccept
            // 
            this.buttonAccept.Text = Properties.Resources.GeneralOk;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = Properties.Resources.GeneralCancel;
        }

        #region Events
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // A click that comes while the flag is already set is dropped silently, for example a
            // second click before the subscribers of the first have returned.
            if (Defaults.OperationPending)
                return;

            try
            {
                Defaults.OperationPending = true;

                if (OnAcceptClicked != null)
                    OnAcceptClicked(this, null);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
            finally
            {
                // Runs on every exit path once the flag is set, including after a handler throws.
                Defaults.OperationPending = false;
            }
        }

        private void simpleCancel_Click(object sender, EventArgs e)
        {
            if (Defaults.OperationPending)
                return;

            try
            {
                Defaults.OperationPending = true;

                if (OnCancelClicked != null)
                    OnCancelClicked(this, null);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
            finally
            {
                Defaults.OperationPending = false;
            }
        }
        #endregion
    }
}
