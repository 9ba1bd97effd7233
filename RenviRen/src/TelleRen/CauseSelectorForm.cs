/*
 * Shows a dialog that lets the user pick one cause from a subset supplied as a comma-separated
 * string of cause ids. The constructor stores that string and applies localized captions. On load
 * the string is parsed into integers and set as an "in" filter on the XPO collection bound to the
 * lookup editor. OK writes the chosen CauseId into selectedCauseId and closes with
 * DialogResult.OK. Cancel, or a failure while loading, sets DialogResult.Cancel. selectedCauseId
 * keeps its default of 0 unless OK succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using RenviRen;

namespace TelleRen
{
    public partial class CauseSelectorForm : XtraForm
    {
        #region Private Fields
        private string _inCorrectionNegativeCauseIdStringList;
        private readonly Guid _deliveryDocumentId;
        #endregion 

        #region Public Properties
        public int selectedCauseId { get; private set; }

        #endregion

        #region Constructors
        public CauseSelectorForm(string inCorrectionNegativeCauseIdStringList)
        {
            _inCorrectionNegativeCauseIdStringList = inCorrectionNegativeCauseIdStringList;
            InitializeComponent();
            // This must run after InitializeComponent, because lblSelectCause is still null before
            // it and the designer's own text would overwrite earlier captions.
            SetCaptions();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the captions from the resources of the app.
        /// </summary>
        private void SetCaptions()
        {
            this.Text = Properties.Resources.GeneralSelectADifferenceCause;
            lblSelectCause.Text = Properties.Resources.CauseSelectorSelectCause;
        }


        private void LoadCauses()
        {
            // Empty pieces are dropped and the rest are trimmed, so "3, 7,,12" yields [3, 7, 12].
            // A non-numeric piece or a null string throws here, and CauseSelectorForm_Load catches
            // it.
            List<int> causes = _inCorrectionNegativeCauseIdStringList
                .Split(new char[] { ',' })
                .Where(s => !string.IsNullOrWhiteSpace(s))
                .Select(s => int.Parse(s.Trim()))
                .ToList();

            // The filter is assigned before Reload so that the lookup shows only the listed
            // causes.
            xpCollectionCauses.Criteria = new InOperator("CauseId", causes);
            xpCollectionCauses.Reload();
        }

        private void SaveCauseId(int causeId)
        {
            selectedCauseId = causeId;
            // Setting DialogResult on a form shown modally closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Form onload event
        /// Loads the causes from the sent list of cause ids
        /// </summary>
        private void CauseSelectorForm_Load(object sender, EventArgs e)
        {
            try
            {
                LoadCauses();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex, "Cannot load causes.");
                // Setting Cancel here means the caller never gets an OK with an empty list after a
                // parse or database error.
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Ok button click event
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            // EditValue stays null until a row is picked, because NullText is empty and no default
            // value is set.
            if (lueCauses.EditValue == null)
            {
                Messages.ShowMessageError(Properties.Resources.GeneralSelectADifferenceCause);
                return;
            }

            // The unboxing cast expects the CauseId value member to hold an int.
            SaveCauseId((int)lueCauses.EditValue);
        }


        /// <summary>
        /// Cancel button click event
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
