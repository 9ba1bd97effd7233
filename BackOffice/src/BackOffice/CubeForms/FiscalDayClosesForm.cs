/*
 * Lists fiscal day closings for a date range and, for the selected closing, sets the row's App
 * amounts beside its Rev amounts and shows the expenses and deposits booked on that day. On load
 * the form sets a default one-week range and gets a request id that every later query and the
 * store selector use. The Load button validates the dates and then fills three DataSet tables
 * through table adapters. Moving the current row in the closings grid stores it in
 * curentFiscalRow, copies its values into read-only editors with green or pink match colouring,
 * and narrows the two side grids to that store, register and day. ClearDetails resets all of this
 * when a load finds no closings.
 */
using TelleRen;
using System;
using System.Data;
using System.Linq;

namespace BackOffice.CubeForms {
    public partial class FiscalDayClosesForm : DevExpress.XtraEditors.XtraForm {
        // Data row for the current report
        private DataSources.FiscalDayClosesDataSet.BOFiscalDayClosesReportRow curentFiscalRow;

        /// <summary>
        /// SetCaptions must run after InitializeComponent, because it writes to controls the
        /// designer code creates and replaces the resource texts that were applied there.
        /// </summary>
        public FiscalDayClosesForm() {
            InitializeComponent();
            SetCaptions();
        }

        /// <summary>
        /// Sets every visible caption from the application's string resources, so all UI text is
        /// set here rather than in the designer.
        /// </summary>
        private void SetCaptions() {
            //this and controls
            Text = Properties.Resources.GeneralFiscalDayCloses;
            this.labelControlFrom.Text = Properties.Resources.GeneralFrom;
            this.labelControlTo.Text = Properties.Resources.GeneralTo;
            this.labelControlComputer.Text = "Computer";
            this.labelControlCashRegister.Text = Properties.Resources.GeneralCashRegister;
            this.popupStoreSelector.Text = Properties.Resources.GeneralStores;
            //grid columns
            this.colStoreCode.Caption = Properties.Resources.GeneralStoreCode;
            this.colCashRegister.Caption = Properties.Resources.GeneralCashRegister;
            this.colDay.Caption = Properties.Resources.GeneralDay;
            this.colRegistrationNumber.Caption = Properties.Resources.GeneralRegistrationNumber;
            this.colAmount.Caption = Properties.Resources.GeneralAmount;
            this.colAmount1.Caption = Properties.Resources.GeneralAmount;
            this.colCashRegister.Caption = Properties.Resources.GeneralCashRegister;
            this.colCreateTime.Caption = Properties.Resources.GeneralCreateDate;
            this.colCreateTime1.Caption = Properties.Resources.GeneralCreateDate;
            this.colCreateUserId.Caption = Properties.Resources.GeneralCreateUser;
            this.colDay.Caption = Properties.Resources.GeneralDay;
            this.colDescription.Caption = Properties.Resources.GeneralDescription;
            this.colPaymentType1.Caption = Properties.Resources.GeneralPaymentType;
            this.colUserName.Caption = Properties.Resources.GeneralUserName;
            this.colDocument.Caption = Properties.Resources.GeneralDocument;
            //controls groups
            this.groupControlCash.Text = Properties.Resources.GeneralCash;
            this.groupControlDebitCard.Text = Properties.Resources.GeneralDebitCard;
            this.groupControlOtherPayments.Text = Properties.Resources.FiscalDayClosesFormOtherPayments;
            this.groupControlCreditCard.Text = Properties.Resources.GeneralCreditCard;
            //cash
            this.labelControlAppOpenDayCash.Text = Properties.Resources.GeneralAppOpenDayCash;
            this.labelControlAppSalesCash.Text = Properties.Resources.GeneralAppSalesCash;
            this.labelControlAppExpensesCash.Text = Properties.Resources.GeneralAppExpensesCash;
            this.labelControlAppDepositsCash.Text = Properties.Resources.GeneralAppDepositsCash;
            this.labelControlAppCloseDayCash.Text = Properties.Resources.GeneralAppCloseDayCash;
            //debit card
            this.labelControlAppSalesDebitCardManual.Text = Properties.Resources.GeneralAppSalesDebitCardManual;
            this.labelControlAppSalesDebitCardSella.Text = Properties.Resources.GeneralAppSalesDebitCardSella;
            this.labelControlAppSalesDebitCardUnicredit.Text = Properties.Resources.GeneralAppSalesDebitCardUnicredit;
            //credit card
            this.labelControlAppSalesCreditCardManual.Text = Properties.Resources.GeneralAppSalesCreditCardManual;
            this.labelControlAppSalesCreditCardSella.Text = Properties.Resources.GeneralAppSalesCreditCardSella;
            this.labelControlAppSalesCreditCardUnicredit.Text = Properties.Resources.GeneralAppSalesCreditCardUnicredit;
            //ticket
            this.labelControlAppSalesTicket.Text = Properties.Resources.GeneralAppSalesTicket;
            this.labelControlAppDepositsTicket.Text = Properties.Resources.GeneralAppDepositsTicket;
            this.labelControlAppCloseDayTicket.Text = Properties.Resources.GeneralAppCloseDayTicket;
            //check
            this.labelControlAppSalesCheck.Text = Properties.Resources.GeneralAppSalesCheck;
            this.labelControlAppDepositsCheck.Text = Properties.Resources.GeneralAppDepositsCheck;
            this.labelControlAppCloseDayCheck.Text = Properties.Resources.GeneralAppCloseDayCheck;
            this.sbLoad.Text = Properties.Resources.GeneralLoad;
            this.dpDeposits.Text = Properties.Resources.GeneralAppDepositsCash;
            this.dpExpenses.Text = Properties.Resources.GeneralAppExpensesCash;
            this.lcVatRate1.Text = Properties.Resources.GeneralVatDepartment1;
            this.lcVatRate2.Text = Properties.Resources.GeneralVatDepartment2;
            // The two SuperTip lines below rely on the designer adding the title item at index 0
            // and the body item at index 1. Reordering those items would make the casts yield
            // null.
            this.lcFiscalDayCloseTime.Text = Properties.Resources.GeneralCloseTime;
            (this.memoEditReasonDifferance.SuperTip.Items[0] as DevExpress.Utils.ToolTipTitleItem).Text = Properties.Resources.ReasonDifferanceSuperTipTitle;
            (this.memoEditReasonDifferance.SuperTip.Items[1] as DevExpress.Utils.ToolTipItem).Text = Properties.Resources.ReasonDifferanceSuperTipBody;

        }

        /// <summary>
        /// Every query gets the same date range, BOApp.StoreId and requestId. requestId is only
        /// assigned in the Load handler, so calling this before the form loads would send 0.
        /// </summary>
        private void LoadData() {
            try {
                // The designer sets ClearBeforeFill on all three adapters, so each load replaces
                // the earlier rows instead of appending to them.
                bOFiscalDayClosesReportTableAdapter.Fill(fiscalDayClosesDataSet.BOFiscalDayClosesReport, dateEditFrom.DateTime, dateEditTo.DateTime, BOApp.StoreId, requestId);
                bOFiscalDayClosesGetExpensesTableAdapter.Fill(fiscalDayClosesDataSet.BOFiscalDayClosesGetExpenses, dateEditFrom.DateTime, dateEditTo.DateTime, BOApp.StoreId, requestId);
                bOFiscalDayClosesGetDepositsTableAdapter.Fill(fiscalDayClosesDataSet.BOFiscalDayClosesGetDeposits, dateEditFrom.DateTime, dateEditTo.DateTime, BOApp.StoreId, requestId);
                // The emptiness check runs only after all three fills. A range without closings
                // can still leave expenses and deposits loaded, so the details are cleared and
                // both panels are filtered to show no rows.
                if (fiscalDayClosesDataSet.BOFiscalDayClosesReport.Rows.Count == 0) {
                    ClearDetails();
                    Messages.ShowMessageInfo(Properties.Resources.NoDataGenericMessage);
                    return;
                }
            } catch (Exception ex) {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the detail area to its unloaded state. It drops the current row, restores the
        /// plain label captions, empties each amount editor and removes its match colour, and
        /// clears the reason text.
        /// </summary>
        private void ClearDetails() {
            curentFiscalRow = null;
            lcVatRate1.Text = Properties.Resources.GeneralVatDepartment1;
            lcVatRate2.Text = Properties.Resources.GeneralVatDepartment2;
            lcFiscalDayCloseTime.Text = Properties.Resources.GeneralCloseTime;
            foreach (DevExpress.XtraEditors.BaseEdit edit in new DevExpress.XtraEditors.BaseEdit[] {
                textEditAppFiscalDepartmentValue1, textEditAppFiscalDepartmentValue2, textEditRevFiscalDepartmentValue1, textEditRevFiscalDepartmentValue2,
                textEditAppOpenDayCash, textEditAppSalesCash, textEditRevSalesCash, textEditAppDepositsCash, textEditAppExpensesCash,
                textEditAppCloseDayCash, textEditRevCloseDayCash, textEditAppSalesCreditCardSella, textEditAppSalesCreditCardUnicredit,
                textEditAppSalesDebitCardManual, textEditAppSalesDebitCardSella, textEditAppSalesDebitCardUnicredit, textEditAppSalesCreditCardManual,
                textEditAppSalesTicket, textEditAppDepositsTicket, textEditAppCloseDayTicket, textEditRevCloseDayTicket,
                textEditAppSalesCheck, textEditAppDepositsCheck, textEditAppCloseDayCheck, textEditRevCloseDayCheck }) {
                edit.EditValue = null;
                edit.BackColor = System.Drawing.Color.Empty;
            }
            memoEditReasonDifferance.Text = string.Empty;
            // The "1 = 0" filter is false for every row. The expenses and deposits tables keep
            // their data but show nothing until a closing row sets a real filter.
            bOFiscalDayClosesGetExpensesBindingSource.Filter = "1 = 0";
            bOFiscalDayClosesGetDepositsBindingSource.Filter = "1 = 0";
        }

        /// <summary>
        /// Rejects an empty From or To field, or a From date later than To. Equal dates pass and
        /// select a single day.
        /// </summary>
        private bool ValidateFilters() {
            if (dateEditFrom.Text == string.Empty ||
                dateEditTo.Text == string.Empty ||
                 (dateEditFrom.DateTime > dateEditTo.DateTime)) {
                Messages.ShowMessageInfo(Properties.Resources.PivotGridGenericMessage1);
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Runs whenever the closings grid's current row moves, including after a fill. When
        /// Current is null the earlier details stay as they were.
        /// </summary>
        private void bOFiscalDayClosesReportBindingSource_CurrentChanged(object sender, EventArgs e) {
            try {
                if (bOFiscalDayClosesReportBindingSource.Current != null) {
                    // The row is stored before the three calls below because each of them reads
                    // curentFiscalRow.
                    curentFiscalRow = (bOFiscalDayClosesReportBindingSource.Current as DataRowView).Row as DataSources.FiscalDayClosesDataSet.BOFiscalDayClosesReportRow;
                    LoadDetails();
                    FilterExpenses();
                    FilterBankDeposits();
                }
            } catch (Exception ex) {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Filters the bank deposits accordingly to the current report row
        /// </summary>
        private void FilterBankDeposits() {
            // Limits deposits to the current row's store and register and to the half-open day
            // window [Day, Day + 1). For example, StoreId 3, register 2 and day D give "StoreId =
            // 3 AND CashRegister = 2 AND CreateTime >= #D# AND CreateTime < #D+1#". Any time of
            // day on D matches, and midnight of the next day does not.
            bOFiscalDayClosesGetDepositsBindingSource.Filter = string.Format("StoreId = {0} AND CashRegister = {1} AND CreateTime >= #{2:yyyy-MM-dd}# AND CreateTime < #{3:yyyy-MM-dd}#", curentFiscalRow.StoreId, curentFiscalRow.CashRegister, curentFiscalRow.Day, curentFiscalRow.Day.Date.AddDays(1));
        }
        /// <summary>
        /// Filters the expenses accordingly to the current report row
        /// </summary>
        private void FilterExpenses() {
            // Same filter as the deposits one, applied to the expenses table, so both side panels
            // always show the same store, register and day.
            bOFiscalDayClosesGetExpensesBindingSource.Filter = string.Format("StoreId = {0} AND CashRegister = {1} AND CreateTime >= #{2:yyyy-MM-dd}# AND CreateTime < #{3:yyyy-MM-dd}#", curentFiscalRow.StoreId, curentFiscalRow.CashRegister, curentFiscalRow.Day, curentFiscalRow.Day.Date.AddDays(1));
        }

        /// <summary>
        /// Load the details from the current report row
        /// </summary>
        private void LoadDetails() {
            // The p2 format multiplies the rate by 100 and adds a percent sign. In an en-US
            // culture, a rate of 0.22 shows as "22.00 %" after the caption.
            lcVatRate1.Text = string.Format("{0} {1:p2}", Properties.Resources.GeneralVatDepartment1, curentFiscalRow.AppFiscalDepartmentVatRate1);
            lcVatRate2.Text = string.Format("{0} {1:p2}", Properties.Resources.GeneralVatDepartment2, curentFiscalRow.AppFiscalDepartmentVatRate2);
            lcFiscalDayCloseTime.Text = string.Format("{0} {1}", Properties.Resources.GeneralCloseTime, curentFiscalRow.CertifyTime.ToShortTimeString());
            //cash
            textEditAppFiscalDepartmentValue1.EditValue = curentFiscalRow.AppFiscalDepartmentValue1;
            textEditAppFiscalDepartmentValue2.EditValue = curentFiscalRow.AppFiscalDepartmentValue2;
            textEditRevFiscalDepartmentValue1.EditValue = curentFiscalRow.RevFiscalDepartmentValue1;
            textEditRevFiscalDepartmentValue2.EditValue = curentFiscalRow.RevFiscalDepartmentValue2;

            // Each Rev editor is coloured by comparing the two EditValues unboxed as decimal.
            // Equal values give light green, and any difference gives pink: App 120.00 against Rev
            // 119.50 shows pink. The same rule applies to the cash, ticket and check close values
            // below. Editors without a Rev partner get no colour.
            textEditRevFiscalDepartmentValue1.BackColor = (decimal)textEditAppFiscalDepartmentValue1.EditValue == (decimal)textEditRevFiscalDepartmentValue1.EditValue ? System.Drawing.Color.LightGreen : System.Drawing.Color.Pink;
            textEditRevFiscalDepartmentValue2.BackColor = (decimal)textEditAppFiscalDepartmentValue2.EditValue == (decimal)textEditRevFiscalDepartmentValue2.EditValue ? System.Drawing.Color.LightGreen : System.Drawing.Color.Pink;

            //cash
            textEditAppOpenDayCash.EditValue = curentFiscalRow.AppOpenDayCash;
            textEditAppSalesCash.EditValue = curentFiscalRow.AppSalesCash;
            textEditRevSalesCash.EditValue = curentFiscalRow.RevSalesCash;
            textEditRevSalesCash.BackColor = (decimal)textEditAppSalesCash.EditValue == (decimal)textEditRevSalesCash.EditValue ? System.Drawing.Color.LightGreen : System.Drawing.Color.Pink;

            textEditAppDepositsCash.EditValue = curentFiscalRow.AppDepositsCash;
            textEditAppExpensesCash.EditValue = curentFiscalRow.AppExpensesCash;
            textEditAppCloseDayCash.EditValue = curentFiscalRow.AppCloseDayCash;
            textEditRevCloseDayCash.EditValue = curentFiscalRow.RevCloseDayCash;
            textEditRevCloseDayCash.BackColor = (decimal)textEditAppCloseDayCash.EditValue == (decimal)textEditRevCloseDayCash.EditValue ? System.Drawing.Color.LightGreen : System.Drawing.Color.Pink;

            //credit card
            textEditAppSalesCreditCardSella.EditValue = curentFiscalRow.AppSalesCreditCardSella;
            textEditAppSalesCreditCardUnicredit.EditValue = curentFiscalRow.AppSalesCreditCardUnicredit;

            //debit card
            textEditAppSalesDebitCardManual.EditValue = curentFiscalRow.AppSalesDebitCardManual;
            textEditAppSalesDebitCardSella.EditValue = curentFiscalRow.AppSalesDebitCardSella;
            textEditAppSalesDebitCardUnicredit.EditValue = curentFiscalRow.AppSalesDebitCardUnicredit;
            textEditAppSalesCreditCardManual.EditValue = curentFiscalRow.AppSalesCreditCardManual;
            //ticket
            textEditAppSalesTicket.EditValue = curentFiscalRow.AppSalesTicket;
            textEditAppDepositsTicket.EditValue = curentFiscalRow.AppDepositsTicket;
            textEditAppCloseDayTicket.EditValue = curentFiscalRow.AppCloseDayTicket;
            textEditRevCloseDayTicket.EditValue = curentFiscalRow.RevCloseDayTicket;
            textEditRevCloseDayTicket.BackColor = (decimal)textEditAppCloseDayTicket.EditValue == (decimal)textEditRevCloseDayTicket.EditValue ? System.Drawing.Color.LightGreen : System.Drawing.Color.Pink;

            //check
            textEditAppSalesCheck.EditValue = curentFiscalRow.AppSalesCheck;
            textEditAppDepositsCheck.EditValue = curentFiscalRow.AppDepositsCheck;
            textEditAppCloseDayCheck.EditValue = curentFiscalRow.AppCloseDayCheck;
            textEditRevCloseDayCheck.EditValue = curentFiscalRow.RevCloseDayCheck;
            textEditRevCloseDayCheck.BackColor = (decimal)textEditAppCloseDayCheck.EditValue == (decimal)textEditRevCloseDayCheck.EditValue ? System.Drawing.Color.LightGreen : System.Drawing.Color.Pink;

            // A null reason shows as empty text rather than failing when the typed property is
            // read.
            memoEditReasonDifferance.Text = curentFiscalRow.IsReasonDifferenceNull() ? string.Empty : curentFiscalRow.ReasonDifference.ToString();

        }

        private void FiscalDayClosesForm_Load(object sender, EventArgs e) {
            // The default range runs from midnight seven days ago to midnight today. Both dates
            // carry no time part.
            dateEditFrom.DateTime = DateTime.Now.Date.AddDays(-7);
            dateEditTo.DateTime = DateTime.Now.Date;
            // Gives the form its request id before any load, and passes the same id to the store
            // selector.
            CreateRequest();

            // The other-payments group starts collapsed, with only its header visible. The other
            // groups keep their designer height.
            groupControlOtherPayments.Height = GC_HEIGHT_COLLAPSED;
        }

        /// <summary>
        /// Heights for the double-click toggles. Each expanded value fits its group's editors, and
        /// 22 leaves just the caption bar.
        /// </summary>
        private const int GC_HEIGHT_OTHERPAYMENTS_EXPANDED = 168;
        private const int GC_HEIGHT_COLLAPSED = 22;
        private const int GC_HEIGHT_CASH_EXPANDED = 140;
        private const int GC_HEIGHT_CREDITCARD_EXPANDED = 94;
        private const int GC_HEIGHT_DEBITCARD_EXPANDED = 94;

        /// <summary>
        /// Shared by LoadData and the store selector; set by CreateRequest from
        /// BOApp.GenerateRequest using the form's Name.
        /// </summary>
        int requestId = 0;
        public void CreateRequest() {
            requestId = BOApp.GenerateRequest(this.Name);
            popupStoreSelector.StoreSelector.RequestId = requestId;

        }
        /// <summary>
        /// Loading runs only after the filters pass. Failures from either step go to the shared
        /// error handler instead of escaping the click.
        /// </summary>
        private void sbLoad_Click(object sender, EventArgs e) {
            try {
                if (ValidateFilters())
                    LoadData();
            } catch (Exception ex) {
                ErrorHandling.HandleException(ex);
            }
        }

        private void groupControlCash_DoubleClick(object sender, EventArgs e) {
            // A group collapses only when it is exactly at its expanded height. Any other height,
            // including the collapsed 22 or a different designer height, expands it. So the first
            // double-click may expand a group rather than collapse it.
            if (groupControlCash.Height == GC_HEIGHT_CASH_EXPANDED)
                groupControlCash.Height = GC_HEIGHT_COLLAPSED;
            else
                groupControlCash.Height = GC_HEIGHT_CASH_EXPANDED;
        }

        private void groupControlCreditCard_DoubleClick(object sender, EventArgs e) {
            if (groupControlCreditCard.Height == GC_HEIGHT_CREDITCARD_EXPANDED)
                groupControlCreditCard.Height = GC_HEIGHT_COLLAPSED;
            else
                groupControlCreditCard.Height = GC_HEIGHT_CREDITCARD_EXPANDED;
        }

        private void groupControlDebitCard_DoubleClick(object sender, EventArgs e) {
            // The debit card group toggles between 94 and 22, like the credit card group.
            if (groupControlDebitCard.Height == GC_HEIGHT_CREDITCARD_EXPANDED)
                groupControlDebitCard.Height = GC_HEIGHT_COLLAPSED;
            else
                groupControlDebitCard.Height = GC_HEIGHT_CREDITCARD_EXPANDED;
        }

        private void groupControlTicket_DoubleClick(object sender, EventArgs e) {
            if (groupControlOtherPayments.Height == GC_HEIGHT_OTHERPAYMENTS_EXPANDED)
                groupControlOtherPayments.Height = GC_HEIGHT_COLLAPSED;
            else
                groupControlOtherPayments.Height = GC_HEIGHT_OTHERPAYMENTS_EXPANDED;
        }

        private void gridViewFiscalDayCloses_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {

            // GetDataRow maps the grid's row handle to the typed report row that backs it.
            var row = gridViewFiscalDayCloses.GetDataRow(e.RowHandle) as DataSources.FiscalDayClosesDataSet.BOFiscalDayClosesReportRow;

            // Paints every cell of a closing whose reason text is not blank, so those rows stand
            // out as a pink band. A reason made only of spaces counts as blank.
            if (!row.IsReasonDifferenceNull() && row.ReasonDifference.Trim() != "") {
                e.Appearance.BackColor = System.Drawing.Color.Pink;
            }


        }
    }
}
