/*
 * Records a manual stock movement. The user picks a cause, an optional related company and notes,
 * and fills the product list in the embedded product container control. Each detail row with a
 * nonzero quantity becomes one stored-procedure call, and all calls run inside a single
 * transaction. The selected cause's RelatedEntityFilter value, read through
 * GetSelectedCauseEntityFilter, decides three things: whether the related entity lookup is shown,
 * which companies it lists, and whether the chosen Id is sent as supplier or store. Data is saved
 * either by the Save button or on closing while the control is still editable, after a
 * Yes/No/Cancel prompt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace BackOffice
{
    public partial class NewManualMovementForm : XtraForm
    {
        /// <summary>
        /// SetCaptions must run after InitializeComponent because it overwrites the designer's
        /// captions. The Print item gets no ItemClick in the designer, so the subscription here is
        /// its only handler.
        /// </summary>
        public NewManualMovementForm()
        {
            InitializeComponent();
            SetCaptions();
            barLargeButtonItemPrint.ItemClick += barLargeButtonItemPrint_ItemClick;
            productContainerUserControl1.serialNumberListEditor.ListChanged += serialNumberListEditor_ListChanged;
        }

        /// <summary>
        /// Keeps both the current detail row and the current product row at a Quantity equal to the
        /// serial count. For example, entering a third serial sets both quantities to 3. The pivot
        /// grid is then refreshed so it shows the new total.
        /// </summary>
        private void serialNumberListEditor_ListChanged(object sender, EventArgs e)
        {
            productContainerUserControl1.CurrentDetailRow.Quantity = productContainerUserControl1.serialNumberListEditor.Count;
            productContainerUserControl1.CurrentProductRow.Quantity = productContainerUserControl1.serialNumberListEditor.Count;
            productContainerUserControl1.pivotGridControlSizes.RefreshData();
        }


        /// <summary>
        /// Replaces the designer's fixed English texts with resource strings. Note that the Remove
        /// button takes the GeneralCancel1 caption.
        /// </summary>
        private void SetCaptions()
        {
            this.Text = BackOffice.Properties.Resources.NewManualMovementFormthisText;
            labelControlCauseId.Text = BackOffice.Properties.Resources.GeneralCause;
            labelControlNote.Text = BackOffice.Properties.Resources.GeneralNote;
            labelControlRelatedEntity.Text = BackOffice.Properties.Resources.GeneralRelatedEntity;
            barLargeButtonItemAdd.Caption = BackOffice.Properties.Resources.GeneralAdd;
            barLargeButtonItemClose.Caption = BackOffice.Properties.Resources.GeneralClose;
            barLargeButtonItemPrint.Caption = BackOffice.Properties.Resources.GeneralPrint;
            barLargeButtonItemRemove.Caption = BackOffice.Properties.Resources.GeneralCancel1;
            barLargeButtonItemSave.Caption = BackOffice.Properties.Resources.GeneralSave;
        }

        /// <summary>
        /// Failures in the product selection are passed to HandleException, so they do not escape
        /// the click handler.
        /// </summary>
        private void barLargeButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                productContainerUserControl1.SelectProducts();
            }
            catch(Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Removal errors are reported the same way as in Add.
        /// </summary>
        private void barLargeButtonItemRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                productContainerUserControl1.RemoveProduct();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        private void barLargeButtonItemClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prompts only while the product control is editable. Load turns editing on, and a
        /// successful Save turns it off, so closing right after a save asks nothing. Answering No
        /// closes without saving; Cancel keeps the form open.
        /// </summary>
        private void NewManualMovementForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            int? relatedSupplierId = null;

            if (productContainerUserControl1.IsEditable)
            {
                System.Windows.Forms.DialogResult res = TelleRen.Messages.ShowMessageQuestion(BackOffice.Properties.Resources.GeneralSaveChagesBeforeLeaving, System.Windows.Forms.MessageBoxButtons.YesNoCancel);

                if (res == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    // A failed validation cancels the close, so the user can correct the input.
                    if (!ValidateInput())
                    {
                        e.Cancel = true;
                        return;
                    }

                    try
                    {
                        int? relatedStoreId = null;
                        // Unlike the Save button, here a null or unrecognised filter leaves both
                        // ids null and still saves.
                        string filter = GetSelectedCauseEntityFilter();
                        if (filter == "SU")
                            relatedSupplierId = (int)lookUpEditRelatedEntity.EditValue;
                        else if (filter == "ST")
                            relatedStoreId = (int)lookUpEditRelatedEntity.EditValue;

                        GenerateMovements(Convert.ToInt32(lookUpEditCause.EditValue), relatedSupplierId, relatedStoreId, memoEditNotes.Text);
                        TelleRen.Messages.ShowMessageInfo(BackOffice.Properties.Resources.General_SaveSuccessfully);
                    }
                    catch(Exception ex)
                    {
                        // Cancelling the close on error keeps the entered products on screen.
                        TelleRen.ErrorHandling.HandleException(ex);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void barLargeButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ValidateInput())
                return;

            try
            {
                int? relatedSupplierId = null;
                int? relatedStoreId = null;

                string filter = GetSelectedCauseEntityFilter();
                // A null filter or "CL" saves with no related ids. "SU" sends the lookup's Id as
                // the supplier and "ST" as the store. Any other value returns without saving and
                // without a message.
                if (filter != null)
                {
                    if (filter == "SU")
                        relatedSupplierId = (int)lookUpEditRelatedEntity.EditValue;
                    else if (filter == "ST")
                        relatedStoreId = (int)lookUpEditRelatedEntity.EditValue;
                    else if (filter != "CL")
                        return;
                }

                GenerateMovements(Convert.ToInt32(lookUpEditCause.EditValue), relatedSupplierId, relatedStoreId, memoEditNotes.Text);
                TelleRen.Messages.ShowMessageInfo(BackOffice.Properties.Resources.General_SaveSuccessfully);
                // Clearing IsEditable before Close makes FormClosing skip its prompt, so the same
                // movement is not saved twice.
                productContainerUserControl1.IsEditable = false;
                Close();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Checks three things in order: a cause is chosen, a related entity is chosen when its
        /// lookup is visible, and at least one product exists. The lookup's visibility is set by
        /// lookUpEditCause_EditValueChanged. The first failing check shows its message and returns
        /// false.
        /// </summary>
        private bool ValidateInput()
        {
            if (lookUpEditCause.EditValue == null)
            {
                TelleRen.Messages.ShowMessageExclamation(BackOffice.Properties.Resources.ManualMovementsMes1);
                return false;
            }
            else
            {
                if (lookUpEditRelatedEntity.Visible)
                {
                    if (lookUpEditRelatedEntity.EditValue == null)
                    {
                        TelleRen.Messages.ShowMessageExclamation(BackOffice.Properties.Resources.GeneralInsertRelatedEntity);
                        return false;
                    }
                }

                
                if (productContainerUserControl1.ProductCount == 0)
                {
                    TelleRen.Messages.ShowMessageExclamation(BackOffice.Properties.Resources.NewManualMovementFormMes2);
                    return false;
                }
                return true;
            }
        }

        private void GenerateMovements(int causeId, int? relatedSupplierId, int? relatedStoreId, string notes)
        {
            // Rows for the table-valued parameter; each serial number is written into both the Key
            // and the Value column.
            DataTable dtSerials = new DataTable();
            dtSerials.Columns.Add("Key", typeof(string));
            dtSerials.Columns.Add("Value", typeof(string));
            
            SqlConnection conn = new SqlConnection(BOApp.RemoteConnectionString);

            SqlCommand cmd = new SqlCommand("[BOProductContainersGenerateMovement_1_9_54]", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId", BOApp.StoreId);
            cmd.Parameters.AddWithValue("@RelatedSupplierId", relatedSupplierId);
            cmd.Parameters.AddWithValue("@RelatedStoreId", relatedStoreId);
            // Year and MovementTime each read DateTime.Now on their own.
            cmd.Parameters.AddWithValue("@Year", DateTime.Now.Year);
            cmd.Parameters.AddWithValue("@MovementTime", DateTime.Now);
            cmd.Parameters.AddWithValue("@CauseId", causeId);
            cmd.Parameters.AddWithValue("@Notes", notes);
            cmd.Parameters.Add("@StyleId", System.Data.SqlDbType.Int);
            cmd.Parameters.Add("@Quantity", System.Data.SqlDbType.Decimal);
            cmd.Parameters.Add("@SerialNumbersTable", System.Data.SqlDbType.Structured);

            try
            {
                // Commits pending grid edits first, so the rows read below include the user's last
                // changes.
                productContainerUserControl1.EndAllEdits();
                conn.Open();

                // If any ExecuteNonQuery throws, Commit is never reached and the finally block
                // still closes the connection.
                SqlTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                foreach (DataSources.ProductContainerDataSet.PCProductContainerDetailsRow detRow in productContainerUserControl1.productContainerDataSet.PCProductContainerDetails)
                {
                    // Cleared on each row so one row's serials are not sent with the next row.
                    dtSerials.Clear();

                    foreach(DataSources.ProductContainerDataSet.ProductContainersSNRow snRow in detRow.GetProductContainersSNRows())
                    {
                        dtSerials.Rows.Add(new object[] { snRow.SN, snRow.SN });
                    }

                    // Zero-quantity rows are skipped. For example, rows with quantities 2, 0 and 5
                    // produce two procedure calls.
                    if(detRow.Quantity != 0)
                    {
                        cmd.Parameters["@StyleId"].Value = detRow.StyleId;
                        cmd.Parameters["@Quantity"].Value = detRow.Quantity;
                        cmd.Parameters["@SerialNumbersTable"].Value = dtSerials;

                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns early in the designer so no database access happens there.
        /// </summary>
        private void NewManualMovementForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            try
            {
                // Both lookup tables are filled before editing is enabled.
                companiesTableAdapter.Fill(productContainerDataSet.Companies);
                causesTableAdapter.Fill(productContainerDataSet.Causes);

                // Turning editing on here is also what arms the save prompt in FormClosing.
                productContainerUserControl1.IsEditable = true;

                // The related entity fields start hidden until a cause is chosen.
                if((string)lookUpEditCause.EditValue == null)
                {
                    lookUpEditRelatedEntity.Visible = false;
                    labelControlRelatedEntity.Visible = false;
                }
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        private void barLargeButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing is delegated entirely to the product container control.
            productContainerUserControl1.PrintPreview();
        }

        private void causesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the related entity fields for a null filter or "CL". Otherwise it shows them and
        /// narrows the companies by Type: "SU" filters on 'SUP' and "ST" on 'STR'. Any other value
        /// shows the lookup with its previous filter left in place.
        /// </summary>
        private void lookUpEditCause_EditValueChanged(object sender, EventArgs e)
        {
            string filter = GetSelectedCauseEntityFilter();
            if (filter == null || filter == "CL")
            {
                lookUpEditRelatedEntity.Visible = false;
                labelControlRelatedEntity.Visible = false;
            }
            else
            {
                lookUpEditRelatedEntity.Visible = true;
                labelControlRelatedEntity.Visible = true;

                switch(filter)
                {
                    case "SU":
                        companiesBindingSource.Filter = "Type = 'SUP'";
                        break;
                    case "ST":
                        companiesBindingSource.Filter = "Type = 'STR'";
                        break;
                }
            }
        }

        private string GetSelectedCauseEntityFilter()
        {
            // esto hace desde el inicial para cuando todavia no se eligio nada
            if (lookUpEditCause.ItemIndex == -1)
                return null;

            // Reads the RelatedEntityFilter column of the selected cause row; a DBNull value
            // becomes null.
            object filter = lookUpEditCause.GetColumnValue("RelatedEntityFilter");
            if (filter == DBNull.Value)
            {
                return null;
            }
            else
                return (string)filter;
        }
    }
}
