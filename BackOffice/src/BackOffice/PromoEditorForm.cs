/*
 * Lists promotion headers from the central server within a date range and, for the current header,
 * the stores the promotion is assigned to. The Load button fills the header table, and every
 * change of the current header refills the store table for that promotion id and sets which
 * toolbar buttons are enabled. New, Edit and Duplicate all pass through NewPromotionForm, then
 * write the header with a stored procedure, write the store rows and reload the headers, so the
 * grids always show what the database holds after the change. The promoViewRow and
 * currentPromoStoreRow properties read the binding sources' current rows on each access, so every
 * action works on whichever rows are current when it runs. Each table adapter has
 * BOApp.CentralServerConnectionString assigned just before it fills, and each command built here
 * is given that connection string or no connection before it runs through DatabaseOperations.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BackOffice.DataSources;
using BackOffice.DataSources.PromotionsEditorDataSetTableAdapters;
using BackOffice.Properties;
using TelleRen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;


namespace BackOffice
{
    public partial class PromoEditorForm : DevExpress.XtraEditors.XtraForm
    {
        #region SetCaptions

        public PromoEditorForm()
        {
            // InitializeComponent must come first: it creates the columns, labels and bar items
            // whose captions SetCaptions then overwrites, and calling SetCaptions earlier would
            // dereference null fields.
            InitializeComponent();
            SetCaptions();
        }
        /// <summary>
        /// Holds the first Promotions row loaded by the last Edit or Duplicate so it can be handed
        /// to the dialog. It stays null until one of those runs and finds the promotion.
        /// </summary>
        private PromotionsEditorDataSet.PromotionsRow promoRow = null;


        /// <summary>
        /// Replaces the designer's resource captions with strings from the project's Resources. It
        /// runs once from the constructor. Columns not listed here, such as the store start and end
        /// dates and the download time, keep their designer captions.
        /// </summary>
        private void SetCaptions()
        {
            colPromotionId.Caption = Resources.PromoEditorFormcolPromotionIdCaption;
            colExternalPromotionCode.Caption = Resources.GeneralExternalCode;
            colPromotionName.Caption = Resources.GeneralName;
            colPromotionType.Caption = Resources.PromotionArticlesFormcolPromotionTypeCaption;
            colCountryCode.Caption = Resources.PromoEditorFormcolCountryCodeCaption;
            colNxMTotalProductQty.Caption = Resources.PromoEditorFormcolNxMTotalProductQtyCaption;
            colNxMPromoProductQty.Caption = Resources.PromoEditorFormcolNxMPromoProductQtyCaption;
            labelStartDate.Text = Resources.GeneralStartDate;
            labelEndDate.Text = Resources.GeneralEndDate;
            colIsEnabled.Caption = Resources.GeneralEnabled;
            colStoreCode.Caption = Resources.GeneralStoreCode;
            colStoreName.Caption = Resources.GeneralStoreName;

            colStartTime.Caption = Resources.GeneralStartTime;
            colEndTime.Caption = Resources.GeneralEndTime;

            // The header grid's date columns reuse the same resource strings as the filter labels
            // above, so both show identical wording.
            colStartDate1.Caption = Resources.GeneralStartDate;
            colEndDate1.Caption = Resources.GeneralEndDate;

            colEffectCategory.Caption = Resources.GeneralEffectCategory;

            colCode.Caption = Resources.GeneralCode;
            barLargeButtonItemLoad.Caption = Resources.GeneralLoad;
            barLargeButtonItemNewPromo.Caption = Resources.GeneralNew;
            barLargeButtonItemOpen.Caption = Resources.GeneralOpen;
            // The delete button takes its caption from the GeneralCancel1 resource, not from a
            // delete-specific string.
            barLargeButtonItemDeletePromo.Caption = Resources.GeneralCancel1;
            barLargeButtonItemEdit.Caption = Resources.GeneralModify;
            barLargeButtonItemEnableStore.Caption = Resources.GeneralStoreSettings;

            colPriorityIndex.Caption = Resources.GeneralPriorityIndex;

            colComboDiscountValue.Caption = Resources.GeneralComboDiscountValue;
            colComboPrice.Caption = Resources.GeneralComboPrice;
            colContainsAllProducts.Caption = Resources.GeneralContainsAllProducts;
            colIsExclusive.Caption = Resources.GeneralIsExclusive;
            colTriggerValueStep1.Caption = Resources.GeneralTriggerValueStep;

        }

        #endregion

        /// <summary>
        /// Sets the default filter to a 30-day window starting now. DateTime.Now keeps the time of
        /// day, so a form opened at 09:00 filters from now until 09:00 thirty days later.
        /// </summary>
        private void PromoEditorForm_Load(object sender, EventArgs e)
        {
            dateEditStartDate.DateTime = DateTime.Now;
            dateEditEndDate.DateTime = DateTime.Now.AddDays(30);
        }

        /// <summary>
        /// Validates the filter, then reloads the headers. Any exception, including SQL errors
        /// raised by the fill, goes to ErrorHandling instead of escaping the event.
        /// </summary>
        private void barLargeButtonItemLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // EditValue becomes null when the user clears an editor. This check has to come
                // before the comparison below, which would otherwise compare an empty editor's
                // DateTime value.
                if (dateEditStartDate.EditValue == null || dateEditEndDate.EditValue == null)
                {
                    Messages.ShowMessageExclamation(Resources.GeneralDateNotValid);
                    return;
                }

                // Equal dates pass, so a single-day range is allowed. Only a start date later than
                // the end date is rejected.
                if (dateEditStartDate.DateTime > dateEditEndDate.DateTime)
                {
                    Messages.ShowMessageExclamation(Resources.GenericIncorrectData);
                    return;
                }

                LoadPromotionsHeaders();

                // ClearBeforeFill is true for this adapter, so the count covers only the rows
                // returned by this fetch and not rows left over from an earlier load.
                if (promotionsEditorDataSet.BOPromoEditorGetPromotionsHeaders.Rows.Count == 0)
                    Messages.ShowMessageInfo(Resources.NoDataGenericMessage);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Fills the header table for the filter range. A date equal to DateTime.MinValue is passed
        /// as a null parameter instead. Callers other than the Load button, such as New and Edit,
        /// skip the null and order checks, so whatever the editors hold is sent.
        /// </summary>
        private void LoadPromotionsHeaders()
        {
            bOPromoEditorGetPromotionsHeadersTableAdapter1.Connection.ConnectionString = BOApp.CentralServerConnectionString;
            // Refilling replaces the header rows the binding source points at. When its current
            // row changes, CurrentChanged fires and reloads the store grid for whichever header
            // becomes current.
            bOPromoEditorGetPromotionsHeadersTableAdapter1.Fill(promotionsEditorDataSet.BOPromoEditorGetPromotionsHeaders,
                dateEditStartDate.DateTime == DateTime.MinValue ? default(DateTime?) : dateEditStartDate.DateTime,
                dateEditEndDate.DateTime == DateTime.MinValue ? default(DateTime?) : dateEditEndDate.DateTime);
        }


        /// <summary>
        /// The current header row, or null when the binding source has no current item. It is
        /// evaluated on every read, so code that reads it after a reload or after setting Position
        /// sees the new row, not the one that was current before.
        /// </summary>
        private BackOffice.DataSources.PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersRow promoViewRow
        {
            get
            {
                return bOPromoEditorGetPromotionsHeadersBindingSource.Current == null ? null : (PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersRow)(bOPromoEditorGetPromotionsHeadersBindingSource.Current as DataRowView).Row;
            }
        }

        /// <summary>
        /// The current row of the store binding source: the focused store, not the multi-row
        /// selection. EnableSelectedStores uses it as the dialog's template, and CanDeletePromo
        /// uses it for the promotion id.
        /// </summary>
        private BackOffice.DataSources.PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresRow currentPromoStoreRow
        {
            get
            {
                return bOPromoEditorGetPromotionsStoresBindingSource.Current == null ? null : (PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresRow)(bOPromoEditorGetPromotionsStoresBindingSource.Current as DataRowView).Row;
            }
        }

        /// <summary>
        /// Keeps the store grid and the Edit, Store settings and Delete buttons in step with the
        /// current header. Errors from the store fill are handled here so that a failed fill does
        /// not escape the event.
        /// </summary>
        private void bOPromoEditorGetPromotionsHeadersBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (bOPromoEditorGetPromotionsHeadersBindingSource.Current != null)
                {
                    LoadPromotionStores();
                }
                else
                {
                    // The store table is cleared explicitly because LoadPromotionStores cannot run
                    // without a current header to supply the promotion id.
                    promotionsEditorDataSet.BOPromoEditorGetPromotionsStores.Clear();
                    gridControlPromotionStores.Refresh();
                }

                // With no current header, the stores grid is cleared and the handler returns before
                // touching the buttons, so they keep the state of the previously selected promotion.
                if (bOPromoEditorGetPromotionsHeadersBindingSource.Current == null)
                    return;

                // The buttons are set only when a header is current, which the guard above ensures
                // before this cast.
                var row = (bOPromoEditorGetPromotionsHeadersBindingSource.Current as DataRowView).Row as BackOffice.DataSources.PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersRow;
                // A header whose ExternalPromotionCode is set gets Edit, Store settings and Delete
                // disabled. A null code enables them. Open, Duplicate and Import are not changed
                // here.
                if (row != null && !row.IsExternalPromotionCodeNull())
                {
                    barLargeButtonItemEdit.Enabled = false;
                    barLargeButtonItemEnableStore.Enabled = false;
                    barLargeButtonItemDeletePromo.Enabled = false;
                }
                else
                {
                    barLargeButtonItemEdit.Enabled = true;
                    barLargeButtonItemEnableStore.Enabled = true;
                    barLargeButtonItemDeletePromo.Enabled = true;
                }

            }
            catch (System.Exception ex)
            {
                 ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Refills the store table with the stores of the current header's promotion. It reads
        /// promoViewRow.PromotionId, so callers must make sure a header is current; both callers in
        /// this class check that first.
        /// </summary>
        private void LoadPromotionStores()
        {
            bOPromoEditorGetPromotionsStoresTableAdapter1.Connection.ConnectionString = BOApp.CentralServerConnectionString;
            bOPromoEditorGetPromotionsStoresTableAdapter1.Fill(promotionsEditorDataSet.BOPromoEditorGetPromotionsStores, promoViewRow.PromotionId);
        }

        /// <summary>
        /// With a current header, shows the settings dialog and then always reloads the stores,
        /// whether the dialog was confirmed or cancelled. Without a current header it only shows a
        /// message.
        /// </summary>
        private void barLargeButtonItemEnableStore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (promoViewRow != null)
            {
                EnableSelectedStores();
                LoadPromotionStores();
            }
            else
            {
                Messages.ShowMessageInfo(BackOffice.Properties.Resources.PromoEditorMes5);
            }
        }

        /// <summary>
        /// Seeds the settings dialog with the focused store row. On OK, it writes the dialog's
        /// edited values to every selected store row. With no focused store row it returns before
        /// any dialog is shown.
        /// </summary>
        private void EnableSelectedStores()
        {
            if (currentPromoStoreRow == null)
                return;

            using (PromotionStoresSettingsForm psForm = new PromotionStoresSettingsForm(currentPromoStoreRow))
            {
                DialogResult res = psForm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // One command object serves every selected row. Its parameters are declared
                    // once with explicit SQL types, and only their values are overwritten on each
                    // pass of the loop below.
                    SqlCommand command = new SqlCommand("BOPromoEditorEnableStore_1_9_50");
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.Add("@PromotionId", SqlDbType.Int);
                    command.Parameters.Add("@StoreId", SqlDbType.Int);
                    command.Parameters.Add("@IsEnabled", SqlDbType.Bit);
                    command.Parameters.Add("@StartDate", SqlDbType.Date);
                    command.Parameters.Add("@EndDate", SqlDbType.Date);
                    command.Parameters.Add("@WeekDay1Enabled", SqlDbType.Bit);
                    command.Parameters.Add("@WeekDay2Enabled", SqlDbType.Bit);
                    command.Parameters.Add("@WeekDay3Enabled", SqlDbType.Bit);
                    command.Parameters.Add("@WeekDay4Enabled", SqlDbType.Bit);
                    command.Parameters.Add("@WeekDay5Enabled", SqlDbType.Bit);
                    command.Parameters.Add("@WeekDay6Enabled", SqlDbType.Bit);
                    command.Parameters.Add("@WeekDay7Enabled", SqlDbType.Bit);

                    command.Parameters.Add("@TimeStart", SqlDbType.Time);
                    command.Parameters.Add("@TimeEnd", SqlDbType.Time);

                    // GetSelectedRows returns the row handles of the multi-selection that the
                    // designer enables. Each handle causes one procedure call. For example, three
                    // selected stores produce three calls that share the dialog's dates, weekday
                    // flags and times, each with its own StoreId.
                    foreach (int i in gridViewPromotionStores.GetSelectedRows())
                    {
                        BackOffice.DataSources.PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresRow promoStoresRow = gridViewPromotionStores.GetDataRow(i) as BackOffice.DataSources.PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresRow;

                        // PromotionId and StoreId come from each selected grid row, while all
                        // other values come from the single row edited in the dialog.
                        command.Parameters["@PromotionId"].Value = promoStoresRow.PromotionId;
                        command.Parameters["@StoreId"].Value = promoStoresRow.StoreId;
                        command.Parameters["@IsEnabled"].Value = psForm.promoStoresRow.IsEnabled;
                        command.Parameters["@StartDate"].Value = psForm.promoStoresRow.StartDate;
                        command.Parameters["@EndDate"].Value = psForm.promoStoresRow.EndDate;

                        command.Parameters["@WeekDay1Enabled"].Value = psForm.promoStoresRow.WeekDay1Enabled;
                        command.Parameters["@WeekDay2Enabled"].Value = psForm.promoStoresRow.WeekDay2Enabled;
                        command.Parameters["@WeekDay3Enabled"].Value = psForm.promoStoresRow.WeekDay3Enabled;
                        command.Parameters["@WeekDay4Enabled"].Value = psForm.promoStoresRow.WeekDay4Enabled;
                        command.Parameters["@WeekDay5Enabled"].Value = psForm.promoStoresRow.WeekDay5Enabled;
                        command.Parameters["@WeekDay6Enabled"].Value = psForm.promoStoresRow.WeekDay6Enabled;
                        command.Parameters["@WeekDay7Enabled"].Value = psForm.promoStoresRow.WeekDay7Enabled;

                        // The Is…Null checks are needed because the typed getters throw on a null
                        // column. A null time is passed as a null value instead of reading the
                        // getter.
                        command.Parameters["@TimeStart"].Value = psForm.promoStoresRow.IsTimeStartNull() ? default(TimeSpan?) : psForm.promoStoresRow.TimeStart;
                        command.Parameters["@TimeEnd"].Value = psForm.promoStoresRow.IsTimeEndNull() ? default(TimeSpan?) : psForm.promoStoresRow.TimeEnd;

                        TelleRen.DatabaseOperations.SqlExecuteNonQuery(command);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a promotion from the dialog. It inserts the header, then the stores, then
        /// reloads and selects the new row. For a promotion that does not cover all products, it
        /// then opens the detail editor.
        /// </summary>
        private void barLargeButtonItemNewPromo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (NewPromotionForm npForm = new NewPromotionForm(PromotionAction.CreatePromo))
                {
                    npForm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult res = npForm.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        // The wait form covers only the database work. It is closed before the new
                        // row is selected, because TryOpenPromotionDetail shows its own wait form.
                        splashScreenManager.ShowWaitForm();
                        // The stores can only be inserted after the header, because they need the
                        // id returned by AddNewPromotion.
                        int promoId = AddNewPromotion(npForm.PromoHeader);
                        AddStoresForPromotion(npForm.PromoHeader, promoId);
                        LoadPromotionsHeaders();
                        if (splashScreenManager.IsSplashFormVisible)
                            splashScreenManager.CloseWaitForm();

                        // The new promotion is selected by its id in the reloaded list. If the
                        // current filter range leaves it out, nothing is selected or opened.
                        int newIndex = bOPromoEditorGetPromotionsHeadersBindingSource.Find("PromotionId", promoId);
                        if (newIndex >= 0)
                        {
                            bOPromoEditorGetPromotionsHeadersBindingSource.Position = newIndex;

                            // Repeats TryOpenPromotionDetail's all-products test, so a promotion
                            // covering all products is simply not opened, without the info message
                            // that method would show.
                            if (promoViewRow.IsContainsAllProductsNull() || !promoViewRow.ContainsAllProducts) TryOpenPromotionDetail();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Closes the wait form if it is still visible, so it does not stay on screen after
                // a failure.
                if (splashScreenManager.IsSplashFormVisible)
                    splashScreenManager.CloseWaitForm(); ;

                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Inserts a header through a stored procedure and returns the scalar result as the new
        /// promotion id. ProductCount is always sent as DBNull. AddWithValue infers each SQL type
        /// from the runtime value. Convert.ToInt32 turns a null scalar into 0 and throws on DBNull.
        /// </summary>
        private int AddNewPromotion(PromotionHeader promoHeader)
        {
            SqlCommand command = new SqlCommand("BOPromoEditorAddNewPromotion_1_14_8", new SqlConnection(BOApp.CentralServerConnectionString));
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Name", promoHeader.PromotionName);
            command.Parameters.AddWithValue("@PromotionTypeId", promoHeader.PromotionTypeId);
            command.Parameters.AddWithValue("@StartDate", promoHeader.StartDate);
            command.Parameters.AddWithValue("@EndDate", promoHeader.EndDate);
            command.Parameters.AddWithValue("@CardTypeId", promoHeader.CardTypeId);
            command.Parameters.AddWithValue("@ProductCount", DBNull.Value);
            command.Parameters.AddWithValue("@NxMTotalProductQty", promoHeader.NxMTotalProductQty);
            command.Parameters.AddWithValue("@NxMPromoProductQty", promoHeader.NxMPromoProductQty);
            command.Parameters.AddWithValue("@PromoMessage", promoHeader.PromoMessage);
            command.Parameters.AddWithValue("@Frequency", promoHeader.Frequency);
            command.Parameters.AddWithValue("@InputType", promoHeader.InputType);
            command.Parameters.AddWithValue("@EffectCategory", promoHeader.EffectCategory);
            command.Parameters.AddWithValue("@ContainsAllProducts", promoHeader.ContainsAllProducts);
            command.Parameters.AddWithValue("@PriorityIndex", promoHeader.PriorityIndex);
            command.Parameters.AddWithValue("@IsExclusive", promoHeader.IsExclusive);
            command.Parameters.AddWithValue("@ColorName", promoHeader.ColorName);
            command.Parameters.AddWithValue("@EffectVoucherGeneratorId", promoHeader.EffectVoucherGeneratorId);
            command.Parameters.AddWithValue("@ComboPrice", promoHeader.ComboPrice);
            command.Parameters.AddWithValue("@ComboDiscountValue", promoHeader.ComboDiscountValue);
            command.Parameters.AddWithValue("@TriggerQuantity", promoHeader.TriggerQuantity);
            command.Parameters.AddWithValue("@TriggerVoucherGeneratorId", promoHeader.TriggerVoucherGeneratorId);
            command.Parameters.AddWithValue("@IssueVoucherForTotalDiscountValue", promoHeader.IssueVoucherForTotalDiscountValue);
            command.Parameters.AddWithValue("@ComboFidelityPoints", promoHeader.ComboFidelityPoints);
            command.Parameters.AddWithValue("@Code", promoHeader.PromotionCode);
            command.Parameters.AddWithValue("@ApplyEffectMultipleTimes", promoHeader.ApplyEffectMultipleTimes);
            command.Parameters.AddWithValue("@TriggerValue1", promoHeader.TriggerValue1);
            command.Parameters.AddWithValue("@TriggerValue2", promoHeader.TriggerValue2);
            command.Parameters.AddWithValue("@TriggerValue3", promoHeader.TriggerValue3);
            command.Parameters.AddWithValue("@TriggerValue4", promoHeader.TriggerValue4);
            command.Parameters.AddWithValue("@TriggerValue5", promoHeader.TriggerValue5);
            command.Parameters.AddWithValue("@TriggerValue6", promoHeader.TriggerValue6);
            command.Parameters.AddWithValue("@EffectValue1", promoHeader.EffectValue1);
            command.Parameters.AddWithValue("@EffectValue2", promoHeader.EffectValue2);
            command.Parameters.AddWithValue("@EffectValue3", promoHeader.EffectValue3);
            command.Parameters.AddWithValue("@EffectValue4", promoHeader.EffectValue4);
            command.Parameters.AddWithValue("@EffectValue5", promoHeader.EffectValue5);
            command.Parameters.AddWithValue("@EffectValue6", promoHeader.EffectValue6);
            return Convert.ToInt32(DatabaseOperations.SqlExecuteScalar(command));
        }
             

        /// <summary>
        /// Makes one procedure call per store in StoresList, each with the header's start and end
        /// dates. An empty list makes no calls. StoreId is declared once and its value is reused on
        /// every pass.
        /// </summary>
        private void AddStoresForPromotion(PromotionHeader promoHeader, int promotionId)
        {

            SqlCommand command = new SqlCommand("BOPromoEditorAddStoresForPromotion", new SqlConnection(BOApp.CentralServerConnectionString));
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@PromotionId", promotionId);
            command.Parameters.AddWithValue("@StartDate", promoHeader.StartDate);
            command.Parameters.AddWithValue("@EndDate", promoHeader.EndDate);
            command.Parameters.Add("@StoreId", SqlDbType.Int);

            foreach (BackOffice.DataSources.StoreSelectorDataSet.StoresRow storeRow in promoHeader.StoresList)
            {
                command.Parameters["@StoreId"].Value = storeRow.StoreId;
                DatabaseOperations.SqlExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Deletion runs CanDeletePromo before asking for confirmation, and reloads the headers
        /// only after a confirmed delete. Only SqlException is caught here; any other exception
        /// leaves the handler.
        /// </summary>
        private void barLargeButtonItemDeletePromo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!CanDeletePromo())
                {
                    // The block message is a fixed literal in the code, not a Resources string
                    // like the other messages.
                    TelleRen.Messages.ShowMessageExclamation("La promozione è stata trasmessa sui punti vendita e non può essere cancellata!");
                    return;
                }
                // A null header and a No answer both return without any database call. The
                // question text is formatted with the header's id and name.
                if (promoViewRow != null && Messages.ShowMessageQuestion(string.Format(BackOffice.Properties.Resources.PromoEditorMes1, promoViewRow.PromotionId, promoViewRow.PromotionName), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DeletePromotion(promoViewRow.PromotionId);
                    LoadPromotionsHeaders();
                }
                else
                    return;
            }
            catch (SqlException)
            {
                // Any SQL failure from the check or the delete shows the same informational
                // message; no error details are shown.
                Messages.ShowMessageInfo(Resources.PromoEditorFormDeletePromotion);
            }
        }

        /// <summary>
        /// Returns true without querying when no store row is current. Otherwise it asks for any
        /// store of that promotion with a non-null DownloadTime, and a non-null result blocks the
        /// delete. The promotion id is taken from the store row, not from the header.
        /// </summary>
        private bool CanDeletePromo()
        {
            if (currentPromoStoreRow == null) return true;
            SqlCommand com = new SqlCommand("SELECT TOP 1 StoreId FROM PromotionStores WHERE PromotionId = @PromotionId AND DownloadTime IS NOT NULL");
            com.Connection = new SqlConnection(BOApp.CentralServerConnectionString);
            com.Parameters.AddWithValue("@PromotionId", currentPromoStoreRow.PromotionId);
            object result = DatabaseOperations.SqlExecuteScalar(com);
            if (result != null) return false;
            return true;
        }

        /// <summary>
        /// Calls the delete procedure with only the promotion id.
        /// </summary>
        private void DeletePromotion(int promotionId)
        {
            SqlCommand command = new SqlCommand("BOPromoEditorDeletePromotion", new SqlConnection(BOApp.CentralServerConnectionString));
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@PromotionId", promotionId);
            DatabaseOperations.SqlExecuteNonQuery(command);
        }

        /// <summary>
        /// Loads the full Promotions row for the current header and BOApp.StoreId, and passes it
        /// with the loaded store table to the dialog. If no row comes back, the dialog still opens,
        /// but without those details.
        /// </summary>
        private void barLargeButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (promoViewRow != null)
                {
                    using (NewPromotionForm npForm = new NewPromotionForm(PromotionAction.EditPromo))
                    {
                        promotionsTableAdapter.Connection.ConnectionString = BOApp.CentralServerConnectionString;
                        // Setting ClearBeforeFill guarantees that Rows[0] below is the promotion
                        // just requested and not a row left from an earlier fill.
                        promotionsTableAdapter.ClearBeforeFill = true;
                        promotionsTableAdapter.FillByPromotionId(promotionsEditorDataSet.Promotions, BOApp.StoreId, promoViewRow.PromotionId);
                        if (promotionsEditorDataSet.Promotions.Rows.Count > 0)
                        {
                            promoRow = promotionsEditorDataSet.Promotions.Rows[0] as BackOffice.DataSources.PromotionsEditorDataSet.PromotionsRow;
                            npForm.Text = Resources.PromoEditorMes6;
                            npForm.SetPromotionDetails(promoRow, promotionsEditorDataSet.BOPromoEditorGetPromotionsStores);
                        }

                        npForm.StartPosition = FormStartPosition.CenterParent;
                        DialogResult res = npForm.ShowDialog();
                        if (res == DialogResult.OK)
                        {
                            // UpdatePromotion and UpdatePromotionStores both read
                            // promoViewRow.PromotionId. They have to run before
                            // LoadPromotionsHeaders, which can change the current header.
                            UpdatePromotion(npForm.PromoHeader);
                            UpdatePromotionStores(npForm.PromoHeader);
                            LoadPromotionsHeaders();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void UpdatePromotion(PromotionHeader promoHeader)
        {
            SqlConnection conn = new SqlConnection(BOApp.CentralServerConnectionString);
            SqlCommand command = new SqlCommand("BOPromoEditorUpdatePromotion_1_14_8", conn);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@PromotionId", promoViewRow.PromotionId);
            command.Parameters.AddWithValue("@EndDate", promoHeader.EndDate);
            command.Parameters.AddWithValue("@StartDate", promoHeader.StartDate);
            command.Parameters.AddWithValue("@Name", promoHeader.PromotionName);
            command.Parameters.AddWithValue("@CountryId", promoHeader.CountyId);
            command.Parameters.AddWithValue("@PromotionTypeId", promoHeader.PromotionTypeId);
            command.Parameters.AddWithValue("@CardTypeId", promoHeader.CardTypeId);
            command.Parameters.AddWithValue("@NxMTotalQty", promoHeader.NxMTotalProductQty);
            command.Parameters.AddWithValue("@NxMPromoQty", promoHeader.NxMPromoProductQty);
            command.Parameters.AddWithValue("@PromoMessage", promoHeader.PromoMessage);
            command.Parameters.AddWithValue("@Frequency", promoHeader.Frequency);
            command.Parameters.AddWithValue("@InputType", promoHeader.InputType);
            command.Parameters.AddWithValue("@EffectCategory", promoHeader.EffectCategory);
            command.Parameters.AddWithValue("@ContainsAllProducts", promoHeader.ContainsAllProducts);
            command.Parameters.AddWithValue("@PriorityIndex", promoHeader.PriorityIndex);
            command.Parameters.AddWithValue("@IsExclusive", promoHeader.IsExclusive);
            command.Parameters.AddWithValue("@ColorName", promoHeader.ColorName);
            command.Parameters.AddWithValue("@EffectVoucherGeneratorId", promoHeader.EffectVoucherGeneratorId);
            command.Parameters.AddWithValue("@ComboPrice", promoHeader.ComboPrice);
            command.Parameters.AddWithValue("@ComboDiscountValue", promoHeader.ComboDiscountValue);
            command.Parameters.AddWithValue("@TriggerQuantity", promoHeader.TriggerQuantity);
            command.Parameters.AddWithValue("@TriggerVoucherGeneratorId", promoHeader.TriggerVoucherGeneratorId);
            command.Parameters.AddWithValue("@IssueVoucherForTotalDiscountValue", promoHeader.IssueVoucherForTotalDiscountValue);
            command.Parameters.AddWithValue("@ComboFidelityPoints", promoHeader.ComboFidelityPoints);
            command.Parameters.AddWithValue("@Code", promoHeader.PromotionCode);
            command.Parameters.AddWithValue("@ApplyEffectMultipleTimes", promoHeader.ApplyEffectMultipleTimes);
            command.Parameters.AddWithValue("@TriggerValue1", promoHeader.TriggerValue1);
            command.Parameters.AddWithValue("@TriggerValue2", promoHeader.TriggerValue2);
            command.Parameters.AddWithValue("@TriggerValue3", promoHeader.TriggerValue3);
            command.Parameters.AddWithValue("@TriggerValue4", promoHeader.TriggerValue4);
            command.Parameters.AddWithValue("@TriggerValue5", promoHeader.TriggerValue5);
            command.Parameters.AddWithValue("@TriggerValue6", promoHeader.TriggerValue6);
            command.Parameters.AddWithValue("@EffectValue1", promoHeader.EffectValue1);
            command.Parameters.AddWithValue("@EffectValue2", promoHeader.EffectValue2);
            command.Parameters.AddWithValue("@EffectValue3", promoHeader.EffectValue3);
            command.Parameters.AddWithValue("@EffectValue4", promoHeader.EffectValue4);
            command.Parameters.AddWithValue("@EffectValue5", promoHeader.EffectValue5);
            command.Parameters.AddWithValue("@EffectValue6", promoHeader.EffectValue6);
            DatabaseOperations.SqlExecuteNonQuery(command);
        }

        /// <summary>
        /// Disables every store of the promotion, then calls the procedure once for each listed
        /// store with IsEnabled true and the header's dates. For example, if stores A, B and C are
        /// assigned and the dialog lists B and D, all three are first set to 0, and the procedure
        /// then runs for B and D.
        /// </summary>
        private void UpdatePromotionStores(PromotionHeader promoHeader)
        {
            SqlConnection conn = new SqlConnection(BOApp.CentralServerConnectionString);
            SqlCommand disableStoresCommand = new SqlCommand("UPDATE PromotionStores SET IsEnabled = 0 WHERE PromotionId = @PromotionId", conn);
            disableStoresCommand.CommandType = CommandType.Text;
            disableStoresCommand.Parameters.AddWithValue("@PromotionId", promoViewRow.PromotionId);
            SqlCommand updatePromoStoresCommand = new SqlCommand("BOPromoEditorUpdatePromotionStores", conn);
            updatePromoStoresCommand.CommandType = CommandType.StoredProcedure;
            updatePromoStoresCommand.Parameters.AddWithValue("@PromotionId", promoViewRow.PromotionId);
            updatePromoStoresCommand.Parameters.Add("@StartDate", SqlDbType.DateTime);
            updatePromoStoresCommand.Parameters.Add("@EndDate", SqlDbType.DateTime);
            updatePromoStoresCommand.Parameters.Add("@IsEnabled", SqlDbType.Bit);
            updatePromoStoresCommand.Parameters.Add("@StoreId", SqlDbType.Int);

            // Both commands share one connection and one transaction, which commits only after the
            // last store. Exceptions are handled here and not rethrown, so the caller still
            // reloads the headers after a failure. The finally block always closes the connection.
            try
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                disableStoresCommand.Transaction = tran; 
                updatePromoStoresCommand.Transaction = tran;
                DatabaseOperations.SqlExecuteNonQuery(disableStoresCommand);
                foreach (BackOffice.DataSources.StoreSelectorDataSet.StoresRow store in promoHeader.StoresList)
                {
                    updatePromoStoresCommand.Parameters["@StartDate"].Value = promoHeader.StartDate;
                    updatePromoStoresCommand.Parameters["@EndDate"].Value = promoHeader.EndDate; ;
                    updatePromoStoresCommand.Parameters["@IsEnabled"].Value = true;
                    updatePromoStoresCommand.Parameters["@StoreId"].Value = store.StoreId;
                    DatabaseOperations.SqlExecuteNonQuery(updatePromoStoresCommand);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
            finally
            {
                conn.Close();
            }
        }

        private void barLargeButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           // Shares its path with the grid's double-click.
           TryOpenPromotionDetail();
        }

        /// <summary>
        /// A header marked ContainsAllProducts shows an info message and opens nothing. Any other
        /// header opens the detail editor without a modal dialog. The finally block closes the wait
        /// form when the form opens and when it fails. The check in catch closes it earlier on
        /// failure, so the check in finally then finds it already closed.
        /// </summary>
        private void TryOpenPromotionDetail()
        {
            try
            {
                if (promoViewRow != null)
                {
                    if (!promoViewRow.IsContainsAllProductsNull() && promoViewRow.ContainsAllProducts)
                    {
                        Messages.ShowMessageInfo(BackOffice.Properties.Resources.PromoEditorFormMess1);
                        return;
                    }
                    splashScreenManager.ShowWaitForm();
                    PromotionDetailsEditorForm pdef = new PromotionDetailsEditorForm(promoViewRow);
                    // The detail editor becomes a sibling MDI child under this form's MDI parent.
                    // If this form has no MDI parent, the value is null and the editor opens as a
                    // separate window.
                    pdef.MdiParent = this.MdiParent;
                    pdef.Show();
                }
            }
            catch (System.Exception ex)
            {
                if (splashScreenManager.IsSplashFormVisible)
                    splashScreenManager.CloseWaitForm();
                ErrorHandling.HandleException(ex);
            }
            finally
            {
                if (splashScreenManager.IsSplashFormVisible)
                    splashScreenManager.CloseWaitForm();
            }
        }

        private void gridControlPromotionsHeaders_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the header grid control opens the current header, not
            // necessarily the row under the cursor.
            TryOpenPromotionDetail();
        }

        private void barLargeButtonItemImportPromotion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ImportPromotion();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }

        }

        /// <summary>
        /// Opens the import dialog modally for the current header and does nothing without one. For
        /// promotions covering all products, the button is disabled by
        /// gridViewPromotions_FocusedRowChanged.
        /// </summary>
        private void ImportPromotion()
        {
            if (promoViewRow == null)
                return;
            BackOffice.ImportSpreadsheets.ImportPromotionForm ipf = new BackOffice.ImportSpreadsheets.ImportPromotionForm(promoViewRow);
            ipf.ShowDialog();
        }

        private void gridControlPromotionStores_Click(object sender, EventArgs e)
        {

        }

        private void barLargeButtonItemDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DuplicatePromotions();
        }

        /// <summary>
        /// Copies the current promotion. It loads the source row as Edit does, shows the dialog
        /// only when that row exists, creates a new header and its stores, then runs the duplicate
        /// procedure from the source id to the new id. promoViewRow still refers to the source at
        /// that point because the reload comes last.
        /// </summary>
        private void DuplicatePromotions()
        {
            try
            {
                if (promoViewRow != null)
                {
                    using (NewPromotionForm npForm = new NewPromotionForm(PromotionAction.DuplicatePromo))
                    {
                        promotionsTableAdapter.Connection.ConnectionString = BOApp.CentralServerConnectionString;
                        promotionsTableAdapter.ClearBeforeFill = true;
                        promotionsTableAdapter.FillByPromotionId(promotionsEditorDataSet.Promotions, BOApp.StoreId, promoViewRow.PromotionId);
                        if (promotionsEditorDataSet.Promotions.Rows.Count > 0)
                        {
                            promoRow = promotionsEditorDataSet.Promotions.Rows[0] as BackOffice.DataSources.PromotionsEditorDataSet.PromotionsRow;
                            npForm.SetPromotionDetails(promoRow, promotionsEditorDataSet.BOPromoEditorGetPromotionsStores);
                            DialogResult res = npForm.ShowDialog();
                            if (res == DialogResult.OK)
                            {
                                int promoId = AddNewPromotion(npForm.PromoHeader);
                                AddStoresForPromotion(npForm.PromoHeader, promoId);
                                // This command gets no connection here; like the one in
                                // EnableSelectedStores, it is run through DatabaseOperations as it
                                // is.
                                SqlCommand command = new SqlCommand("BOPromotionEditorDuplicatePromotion");
                                command.CommandType = CommandType.StoredProcedure;
                                command.Parameters.AddWithValue("@PromotionId", promoViewRow.PromotionId);
                                command.Parameters.AddWithValue("@NewPromotionId", promoId);
                                TelleRen.DatabaseOperations.SqlExecuteNonQuery(command);
                                LoadPromotionsHeaders();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Enables Import only for headers not marked ContainsAllProducts; a null flag counts as
        /// false. With no current header, the button keeps its previous state.
        /// </summary>
        private void gridViewPromotions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (promoViewRow == null) return;
            if (!promoViewRow.IsContainsAllProductsNull() && promoViewRow.ContainsAllProducts)
            {
                barLargeButtonItemImportPromotion.Enabled = false;
            }
            else
            {
                barLargeButtonItemImportPromotion.Enabled = true;
            }
        }




    }
}
