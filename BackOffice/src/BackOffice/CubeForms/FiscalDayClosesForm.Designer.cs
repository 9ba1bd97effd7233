namespace BackOffice.CubeForms {
    partial class FiscalDayClosesForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalDayClosesForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bOFiscalDayClosesReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fiscalDayClosesDataSet = new BackOffice.DataSources.FiscalDayClosesDataSet();
            this.gridViewFiscalDayCloses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashRegister = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrationNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlFilters = new DevExpress.XtraEditors.PanelControl();
            this.sbLoad = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControlTo = new DevExpress.XtraEditors.LabelControl();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.memoEditReasonDifferance = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dpDeposits = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bOFiscalDayClosesGetDepositsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDeposits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dpExpenses = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bOFiscalDayClosesGetExpensesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewExpenses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barLargeButtonItemLoad = new DevExpress.XtraBars.BarLargeButtonItem();
            this.groupControlOtherPayments = new DevExpress.XtraEditors.GroupControl();
            this.labelControlAppDepositsCheck = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppDepositsCheck = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppCloseDayTicket = new DevExpress.XtraEditors.LabelControl();
            this.textEditRevCloseDayTicket = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppCloseDayTicket = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppSalesCheck = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppCloseDayCheck = new DevExpress.XtraEditors.TextEdit();
            this.textEditRevCloseDayCheck = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppSalesCheck = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppDepositsTicket = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAppCloseDayCheck = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppDepositsTicket = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppSalesTicket = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppSalesTicket = new DevExpress.XtraEditors.TextEdit();
            this.groupControlCreditCard = new DevExpress.XtraEditors.GroupControl();
            this.labelControlAppSalesCreditCardManual = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppSalesCreditCardSella = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppSalesCreditCardUnicredit = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppSalesCreditCardManual = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppSalesCreditCardUnicredit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAppSalesCreditCardSella = new DevExpress.XtraEditors.LabelControl();
            this.groupControlDebitCard = new DevExpress.XtraEditors.GroupControl();
            this.labelControlAppSalesDebitCardUnicredit = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppSalesDebitCardUnicredit = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppSalesDebitCardSella = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAppSalesDebitCardManual = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppSalesDebitCardSella = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppSalesDebitCardManual = new DevExpress.XtraEditors.TextEdit();
            this.groupControlCash = new DevExpress.XtraEditors.GroupControl();
            this.labelControlAppCloseDayCash = new DevExpress.XtraEditors.LabelControl();
            this.textEditRevCloseDayCash = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppCloseDayCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppExpensesCash = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppExpensesCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppDepositsCash = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppDepositsCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppSalesCash = new DevExpress.XtraEditors.LabelControl();
            this.textEditRevSalesCash = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppSalesCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAppOpenDayCash = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppOpenDayCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlVatValues = new DevExpress.XtraEditors.PanelControl();
            this.lcFiscalDayCloseTime = new DevExpress.XtraEditors.LabelControl();
            this.lcVatRate2 = new DevExpress.XtraEditors.LabelControl();
            this.lcVatRate1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCashRegister = new DevExpress.XtraEditors.LabelControl();
            this.labelControlComputer = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppFiscalDepartmentValue1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAppFiscalDepartmentValue2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditRevFiscalDepartmentValue1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditRevFiscalDepartmentValue2 = new DevExpress.XtraEditors.TextEdit();
            this.popupStoreSelector = new BackOffice.UserControls.PopupStoreSelector();
            this.bOFiscalDayClosesReportTableAdapter = new BackOffice.DataSources.FiscalDayClosesDataSetTableAdapters.BOFiscalDayClosesReportTableAdapter();
            this.bOFiscalDayClosesGetExpensesTableAdapter = new BackOffice.DataSources.FiscalDayClosesDataSetTableAdapters.BOFiscalDayClosesGetExpensesTableAdapter();
            this.bOFiscalDayClosesGetDepositsTableAdapter = new BackOffice.DataSources.FiscalDayClosesDataSetTableAdapters.BOFiscalDayClosesGetDepositsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOFiscalDayClosesReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiscalDayClosesDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiscalDayCloses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFilters)).BeginInit();
            this.panelControlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditReasonDifferance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dpDeposits.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOFiscalDayClosesGetDepositsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeposits)).BeginInit();
            this.dpExpenses.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOFiscalDayClosesGetExpensesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOtherPayments)).BeginInit();
            this.groupControlOtherPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppDepositsCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevCloseDayTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppCloseDayTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppCloseDayCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevCloseDayCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppDepositsTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCreditCard)).BeginInit();
            this.groupControlCreditCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCreditCardSella.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCreditCardUnicredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCreditCardManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDebitCard)).BeginInit();
            this.groupControlDebitCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesDebitCardUnicredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesDebitCardSella.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesDebitCardManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCash)).BeginInit();
            this.groupControlCash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevCloseDayCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppCloseDayCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppExpensesCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppDepositsCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevSalesCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppOpenDayCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlVatValues)).BeginInit();
            this.panelControlVatValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppFiscalDepartmentValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppFiscalDepartmentValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevFiscalDepartmentValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevFiscalDepartmentValue2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControlFilters);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.panelMain);
            this.splitContainerControl1.SplitterPosition = 278;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bOFiscalDayClosesReportBindingSource;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridViewFiscalDayCloses;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFiscalDayCloses});
            // 
            // bOFiscalDayClosesReportBindingSource
            // 
            this.bOFiscalDayClosesReportBindingSource.DataMember = "BOFiscalDayClosesReport";
            this.bOFiscalDayClosesReportBindingSource.DataSource = this.fiscalDayClosesDataSet;
            this.bOFiscalDayClosesReportBindingSource.CurrentChanged += new System.EventHandler(this.bOFiscalDayClosesReportBindingSource_CurrentChanged);
            // 
            // fiscalDayClosesDataSet
            // 
            this.fiscalDayClosesDataSet.DataSetName = "FiscalDayClosesDataSet";
            this.fiscalDayClosesDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewFiscalDayCloses
            // 
            this.gridViewFiscalDayCloses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDay,
            this.colStoreCode,
            this.colCashRegister,
            this.colRegistrationNumber});
            this.gridViewFiscalDayCloses.GridControl = this.gridControl1;
            this.gridViewFiscalDayCloses.Name = "gridViewFiscalDayCloses";
            this.gridViewFiscalDayCloses.OptionsView.ShowGroupPanel = false;
            this.gridViewFiscalDayCloses.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewFiscalDayCloses_CustomDrawCell);
            // 
            // colDay
            // 
            this.colDay.FieldName = "Day";
            this.colDay.Name = "colDay";
            this.colDay.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colDay, "colDay");
            // 
            // colStoreCode
            // 
            this.colStoreCode.FieldName = "StoreCode";
            this.colStoreCode.Name = "colStoreCode";
            this.colStoreCode.OptionsColumn.AllowEdit = false;
            this.colStoreCode.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colStoreCode, "colStoreCode");
            // 
            // colCashRegister
            // 
            this.colCashRegister.FieldName = "CashRegister";
            this.colCashRegister.Name = "colCashRegister";
            this.colCashRegister.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colCashRegister, "colCashRegister");
            // 
            // colRegistrationNumber
            // 
            this.colRegistrationNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colRegistrationNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colRegistrationNumber, "colRegistrationNumber");
            this.colRegistrationNumber.FieldName = "RegistrationNumber";
            this.colRegistrationNumber.Name = "colRegistrationNumber";
            // 
            // panelControlFilters
            // 
            this.panelControlFilters.Controls.Add(this.sbLoad);
            this.panelControlFilters.Controls.Add(this.dateEditFrom);
            this.panelControlFilters.Controls.Add(this.labelControlFrom);
            this.panelControlFilters.Controls.Add(this.dateEditTo);
            this.panelControlFilters.Controls.Add(this.labelControlTo);
            resources.ApplyResources(this.panelControlFilters, "panelControlFilters");
            this.panelControlFilters.Name = "panelControlFilters";
            // 
            // sbLoad
            // 
            this.sbLoad.Image = ((System.Drawing.Image)(resources.GetObject("sbLoad.Image")));
            resources.ApplyResources(this.sbLoad, "sbLoad");
            this.sbLoad.Name = "sbLoad";
            this.sbLoad.Click += new System.EventHandler(this.sbLoad_Click);
            // 
            // dateEditFrom
            // 
            resources.ApplyResources(this.dateEditFrom, "dateEditFrom");
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFrom.Properties.Buttons"))))});
            this.dateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFrom.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // dateEditTo
            // 
            resources.ApplyResources(this.dateEditTo, "dateEditTo");
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTo.Properties.Buttons"))))});
            this.dateEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTo.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlTo
            // 
            resources.ApplyResources(this.labelControlTo, "labelControlTo");
            this.labelControlTo.Name = "labelControlTo";
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Controls.Add(this.panelControl1);
            this.panelMain.Controls.Add(this.groupControlOtherPayments);
            this.panelMain.Controls.Add(this.groupControlCreditCard);
            this.panelMain.Controls.Add(this.groupControlDebitCard);
            this.panelMain.Controls.Add(this.groupControlCash);
            this.panelMain.Controls.Add(this.panelControlVatValues);
            this.panelMain.Name = "panelMain";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.memoEditReasonDifferance);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // memoEditReasonDifferance
            // 
            resources.ApplyResources(this.memoEditReasonDifferance, "memoEditReasonDifferance");
            this.memoEditReasonDifferance.MenuManager = this.barManager1;
            this.memoEditReasonDifferance.Name = "memoEditReasonDifferance";
            DevExpress.Utils.SuperToolTip superToolTipReasonDifferance = new DevExpress.Utils.SuperToolTip();
            superToolTipReasonDifferance.Items.Add(new DevExpress.Utils.ToolTipTitleItem());
            superToolTipReasonDifferance.Items.Add(new DevExpress.Utils.ToolTipItem());
            this.memoEditReasonDifferance.SuperTip = superToolTipReasonDifferance;
            this.memoEditReasonDifferance.Properties.ReadOnly = true;
            this.memoEditReasonDifferance.UseOptimizedRendering = true;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemLoad});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.dpDeposits);
            this.panelContainer1.Controls.Add(this.dpExpenses);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.ID = new System.Guid("0563a56a-919a-43fc-b8cc-73f3073d59ef");
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(192, 145);
            // 
            // dpDeposits
            // 
            this.dpDeposits.Controls.Add(this.controlContainer1);
            this.dpDeposits.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpDeposits.FloatVertical = true;
            this.dpDeposits.ID = new System.Guid("f02a5175-2c38-4f36-8681-06f0540faa65");
            resources.ApplyResources(this.dpDeposits, "dpDeposits");
            this.dpDeposits.Name = "dpDeposits";
            this.dpDeposits.OriginalSize = new System.Drawing.Size(192, 260);
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.gridControl3);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bOFiscalDayClosesGetDepositsBindingSource;
            resources.ApplyResources(this.gridControl3, "gridControl3");
            this.gridControl3.MainView = this.gridViewDeposits;
            this.gridControl3.MenuManager = this.barManager1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeposits});
            // 
            // bOFiscalDayClosesGetDepositsBindingSource
            // 
            this.bOFiscalDayClosesGetDepositsBindingSource.DataMember = "BOFiscalDayClosesGetDeposits";
            this.bOFiscalDayClosesGetDepositsBindingSource.DataSource = this.fiscalDayClosesDataSet;
            // 
            // gridViewDeposits
            // 
            this.gridViewDeposits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateTime1,
            this.colUserName,
            this.colAmount1,
            this.colPaymentType1});
            this.gridViewDeposits.GridControl = this.gridControl3;
            this.gridViewDeposits.Name = "gridViewDeposits";
            this.gridViewDeposits.OptionsBehavior.Editable = false;
            this.gridViewDeposits.OptionsView.ShowGroupPanel = false;
            // 
            // colCreateTime1
            // 
            this.colCreateTime1.FieldName = "CreateTime";
            this.colCreateTime1.Name = "colCreateTime1";
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            // 
            // colAmount1
            // 
            this.colAmount1.DisplayFormat.FormatString = "N2";
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            resources.ApplyResources(this.colAmount1, "colAmount1");
            // 
            // colPaymentType1
            // 
            this.colPaymentType1.FieldName = "PaymentType";
            this.colPaymentType1.Name = "colPaymentType1";
            resources.ApplyResources(this.colPaymentType1, "colPaymentType1");
            // 
            // dpExpenses
            // 
            this.dpExpenses.Controls.Add(this.dockPanel1_Container);
            this.dpExpenses.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dpExpenses.ID = new System.Guid("853606f5-1ad1-4674-bfc9-90e8d9049025");
            resources.ApplyResources(this.dpExpenses, "dpExpenses");
            this.dpExpenses.Name = "dpExpenses";
            this.dpExpenses.OriginalSize = new System.Drawing.Size(192, 481);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gridControl2);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bOFiscalDayClosesGetExpensesBindingSource;
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.MainView = this.gridViewExpenses;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExpenses});
            // 
            // bOFiscalDayClosesGetExpensesBindingSource
            // 
            this.bOFiscalDayClosesGetExpensesBindingSource.DataMember = "BOFiscalDayClosesGetExpenses";
            this.bOFiscalDayClosesGetExpensesBindingSource.DataSource = this.fiscalDayClosesDataSet;
            // 
            // gridViewExpenses
            // 
            this.gridViewExpenses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateTime,
            this.colCreateUserId,
            this.colDocument,
            this.colAmount,
            this.colDescription});
            this.gridViewExpenses.CustomizationFormBounds = new System.Drawing.Rectangle(755, 409, 210, 179);
            this.gridViewExpenses.GridControl = this.gridControl2;
            this.gridViewExpenses.Name = "gridViewExpenses";
            this.gridViewExpenses.OptionsBehavior.Editable = false;
            this.gridViewExpenses.OptionsView.ShowFooter = true;
            this.gridViewExpenses.OptionsView.ShowGroupPanel = false;
            // 
            // colCreateTime
            // 
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            resources.ApplyResources(this.colCreateTime, "colCreateTime");
            // 
            // colCreateUserId
            // 
            this.colCreateUserId.FieldName = "CreateUserId";
            this.colCreateUserId.Name = "colCreateUserId";
            resources.ApplyResources(this.colCreateUserId, "colCreateUserId");
            // 
            // colDocument
            // 
            this.colDocument.FieldName = "Document";
            this.colDocument.Name = "colDocument";
            resources.ApplyResources(this.colDocument, "colDocument");
            // 
            // colAmount
            // 
            this.colAmount.DisplayFormat.FormatString = "N2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            resources.ApplyResources(this.colAmount, "colAmount");
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            resources.ApplyResources(this.colDescription, "colDescription");
            // 
            // barLargeButtonItemLoad
            // 
            resources.ApplyResources(this.barLargeButtonItemLoad, "barLargeButtonItemLoad");
            this.barLargeButtonItemLoad.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemLoad.Glyph")));
            this.barLargeButtonItemLoad.Id = 0;
            this.barLargeButtonItemLoad.Name = "barLargeButtonItemLoad";
            // 
            // groupControlOtherPayments
            // 
            this.groupControlOtherPayments.Controls.Add(this.labelControlAppDepositsCheck);
            this.groupControlOtherPayments.Controls.Add(this.textEditAppDepositsCheck);
            this.groupControlOtherPayments.Controls.Add(this.labelControlAppCloseDayTicket);
            this.groupControlOtherPayments.Controls.Add(this.textEditRevCloseDayTicket);
            this.groupControlOtherPayments.Controls.Add(this.textEditAppCloseDayTicket);
            this.groupControlOtherPayments.Controls.Add(this.labelControlAppSalesCheck);
            this.groupControlOtherPayments.Controls.Add(this.textEditAppCloseDayCheck);
            this.groupControlOtherPayments.Controls.Add(this.textEditRevCloseDayCheck);
            this.groupControlOtherPayments.Controls.Add(this.textEditAppSalesCheck);
            this.groupControlOtherPayments.Controls.Add(this.labelControlAppDepositsTicket);
            this.groupControlOtherPayments.Controls.Add(this.labelControlAppCloseDayCheck);
            this.groupControlOtherPayments.Controls.Add(this.textEditAppDepositsTicket);
            this.groupControlOtherPayments.Controls.Add(this.labelControlAppSalesTicket);
            this.groupControlOtherPayments.Controls.Add(this.textEditAppSalesTicket);
            resources.ApplyResources(this.groupControlOtherPayments, "groupControlOtherPayments");
            this.groupControlOtherPayments.Name = "groupControlOtherPayments";
            this.groupControlOtherPayments.DoubleClick += new System.EventHandler(this.groupControlTicket_DoubleClick);
            // 
            // labelControlAppDepositsCheck
            // 
            resources.ApplyResources(this.labelControlAppDepositsCheck, "labelControlAppDepositsCheck");
            this.labelControlAppDepositsCheck.Name = "labelControlAppDepositsCheck";
            // 
            // textEditAppDepositsCheck
            // 
            resources.ApplyResources(this.textEditAppDepositsCheck, "textEditAppDepositsCheck");
            this.textEditAppDepositsCheck.MenuManager = this.barManager1;
            this.textEditAppDepositsCheck.Name = "textEditAppDepositsCheck";
            this.textEditAppDepositsCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppDepositsCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppDepositsCheck.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppDepositsCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppDepositsCheck.Properties.EditFormat.FormatString = "N2";
            this.textEditAppDepositsCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppDepositsCheck.Properties.ReadOnly = true;
            // 
            // labelControlAppCloseDayTicket
            // 
            resources.ApplyResources(this.labelControlAppCloseDayTicket, "labelControlAppCloseDayTicket");
            this.labelControlAppCloseDayTicket.Name = "labelControlAppCloseDayTicket";
            // 
            // textEditRevCloseDayTicket
            // 
            resources.ApplyResources(this.textEditRevCloseDayTicket, "textEditRevCloseDayTicket");
            this.textEditRevCloseDayTicket.MenuManager = this.barManager1;
            this.textEditRevCloseDayTicket.Name = "textEditRevCloseDayTicket";
            this.textEditRevCloseDayTicket.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRevCloseDayTicket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRevCloseDayTicket.Properties.DisplayFormat.FormatString = "N2";
            this.textEditRevCloseDayTicket.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevCloseDayTicket.Properties.EditFormat.FormatString = "N2";
            this.textEditRevCloseDayTicket.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevCloseDayTicket.Properties.ReadOnly = true;
            // 
            // textEditAppCloseDayTicket
            // 
            resources.ApplyResources(this.textEditAppCloseDayTicket, "textEditAppCloseDayTicket");
            this.textEditAppCloseDayTicket.MenuManager = this.barManager1;
            this.textEditAppCloseDayTicket.Name = "textEditAppCloseDayTicket";
            this.textEditAppCloseDayTicket.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppCloseDayTicket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppCloseDayTicket.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppCloseDayTicket.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppCloseDayTicket.Properties.EditFormat.FormatString = "N2";
            this.textEditAppCloseDayTicket.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppCloseDayTicket.Properties.ReadOnly = true;
            // 
            // labelControlAppSalesCheck
            // 
            resources.ApplyResources(this.labelControlAppSalesCheck, "labelControlAppSalesCheck");
            this.labelControlAppSalesCheck.Name = "labelControlAppSalesCheck";
            // 
            // textEditAppCloseDayCheck
            // 
            resources.ApplyResources(this.textEditAppCloseDayCheck, "textEditAppCloseDayCheck");
            this.textEditAppCloseDayCheck.MenuManager = this.barManager1;
            this.textEditAppCloseDayCheck.Name = "textEditAppCloseDayCheck";
            this.textEditAppCloseDayCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppCloseDayCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppCloseDayCheck.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppCloseDayCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppCloseDayCheck.Properties.EditFormat.FormatString = "N2";
            this.textEditAppCloseDayCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppCloseDayCheck.Properties.ReadOnly = true;
            // 
            // textEditRevCloseDayCheck
            // 
            resources.ApplyResources(this.textEditRevCloseDayCheck, "textEditRevCloseDayCheck");
            this.textEditRevCloseDayCheck.MenuManager = this.barManager1;
            this.textEditRevCloseDayCheck.Name = "textEditRevCloseDayCheck";
            this.textEditRevCloseDayCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRevCloseDayCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRevCloseDayCheck.Properties.DisplayFormat.FormatString = "N2";
            this.textEditRevCloseDayCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevCloseDayCheck.Properties.EditFormat.FormatString = "N2";
            this.textEditRevCloseDayCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevCloseDayCheck.Properties.ReadOnly = true;
            // 
            // textEditAppSalesCheck
            // 
            resources.ApplyResources(this.textEditAppSalesCheck, "textEditAppSalesCheck");
            this.textEditAppSalesCheck.MenuManager = this.barManager1;
            this.textEditAppSalesCheck.Name = "textEditAppSalesCheck";
            this.textEditAppSalesCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesCheck.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCheck.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCheck.Properties.ReadOnly = true;
            // 
            // labelControlAppDepositsTicket
            // 
            resources.ApplyResources(this.labelControlAppDepositsTicket, "labelControlAppDepositsTicket");
            this.labelControlAppDepositsTicket.Name = "labelControlAppDepositsTicket";
            // 
            // labelControlAppCloseDayCheck
            // 
            resources.ApplyResources(this.labelControlAppCloseDayCheck, "labelControlAppCloseDayCheck");
            this.labelControlAppCloseDayCheck.Name = "labelControlAppCloseDayCheck";
            // 
            // textEditAppDepositsTicket
            // 
            resources.ApplyResources(this.textEditAppDepositsTicket, "textEditAppDepositsTicket");
            this.textEditAppDepositsTicket.MenuManager = this.barManager1;
            this.textEditAppDepositsTicket.Name = "textEditAppDepositsTicket";
            this.textEditAppDepositsTicket.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppDepositsTicket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppDepositsTicket.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppDepositsTicket.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppDepositsTicket.Properties.EditFormat.FormatString = "N2";
            this.textEditAppDepositsTicket.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppDepositsTicket.Properties.ReadOnly = true;
            // 
            // labelControlAppSalesTicket
            // 
            resources.ApplyResources(this.labelControlAppSalesTicket, "labelControlAppSalesTicket");
            this.labelControlAppSalesTicket.Name = "labelControlAppSalesTicket";
            // 
            // textEditAppSalesTicket
            // 
            resources.ApplyResources(this.textEditAppSalesTicket, "textEditAppSalesTicket");
            this.textEditAppSalesTicket.MenuManager = this.barManager1;
            this.textEditAppSalesTicket.Name = "textEditAppSalesTicket";
            this.textEditAppSalesTicket.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesTicket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesTicket.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesTicket.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesTicket.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesTicket.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesTicket.Properties.ReadOnly = true;
            // 
            // groupControlCreditCard
            // 
            this.groupControlCreditCard.Controls.Add(this.labelControlAppSalesCreditCardManual);
            this.groupControlCreditCard.Controls.Add(this.textEditAppSalesCreditCardSella);
            this.groupControlCreditCard.Controls.Add(this.textEditAppSalesCreditCardUnicredit);
            this.groupControlCreditCard.Controls.Add(this.textEditAppSalesCreditCardManual);
            this.groupControlCreditCard.Controls.Add(this.labelControlAppSalesCreditCardUnicredit);
            this.groupControlCreditCard.Controls.Add(this.labelControlAppSalesCreditCardSella);
            resources.ApplyResources(this.groupControlCreditCard, "groupControlCreditCard");
            this.groupControlCreditCard.Name = "groupControlCreditCard";
            this.groupControlCreditCard.DoubleClick += new System.EventHandler(this.groupControlCreditCard_DoubleClick);
            // 
            // labelControlAppSalesCreditCardManual
            // 
            resources.ApplyResources(this.labelControlAppSalesCreditCardManual, "labelControlAppSalesCreditCardManual");
            this.labelControlAppSalesCreditCardManual.Name = "labelControlAppSalesCreditCardManual";
            // 
            // textEditAppSalesCreditCardSella
            // 
            resources.ApplyResources(this.textEditAppSalesCreditCardSella, "textEditAppSalesCreditCardSella");
            this.textEditAppSalesCreditCardSella.MenuManager = this.barManager1;
            this.textEditAppSalesCreditCardSella.Name = "textEditAppSalesCreditCardSella";
            this.textEditAppSalesCreditCardSella.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesCreditCardSella.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesCreditCardSella.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesCreditCardSella.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCreditCardSella.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesCreditCardSella.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCreditCardSella.Properties.ReadOnly = true;
            // 
            // textEditAppSalesCreditCardUnicredit
            // 
            resources.ApplyResources(this.textEditAppSalesCreditCardUnicredit, "textEditAppSalesCreditCardUnicredit");
            this.textEditAppSalesCreditCardUnicredit.MenuManager = this.barManager1;
            this.textEditAppSalesCreditCardUnicredit.Name = "textEditAppSalesCreditCardUnicredit";
            this.textEditAppSalesCreditCardUnicredit.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesCreditCardUnicredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesCreditCardUnicredit.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesCreditCardUnicredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCreditCardUnicredit.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesCreditCardUnicredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCreditCardUnicredit.Properties.ReadOnly = true;
            // 
            // textEditAppSalesCreditCardManual
            // 
            resources.ApplyResources(this.textEditAppSalesCreditCardManual, "textEditAppSalesCreditCardManual");
            this.textEditAppSalesCreditCardManual.MenuManager = this.barManager1;
            this.textEditAppSalesCreditCardManual.Name = "textEditAppSalesCreditCardManual";
            this.textEditAppSalesCreditCardManual.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesCreditCardManual.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesCreditCardManual.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesCreditCardManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCreditCardManual.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesCreditCardManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCreditCardManual.Properties.ReadOnly = true;
            // 
            // labelControlAppSalesCreditCardUnicredit
            // 
            resources.ApplyResources(this.labelControlAppSalesCreditCardUnicredit, "labelControlAppSalesCreditCardUnicredit");
            this.labelControlAppSalesCreditCardUnicredit.Name = "labelControlAppSalesCreditCardUnicredit";
            // 
            // labelControlAppSalesCreditCardSella
            // 
            resources.ApplyResources(this.labelControlAppSalesCreditCardSella, "labelControlAppSalesCreditCardSella");
            this.labelControlAppSalesCreditCardSella.Name = "labelControlAppSalesCreditCardSella";
            // 
            // groupControlDebitCard
            // 
            this.groupControlDebitCard.Controls.Add(this.labelControlAppSalesDebitCardUnicredit);
            this.groupControlDebitCard.Controls.Add(this.textEditAppSalesDebitCardUnicredit);
            this.groupControlDebitCard.Controls.Add(this.labelControlAppSalesDebitCardSella);
            this.groupControlDebitCard.Controls.Add(this.labelControlAppSalesDebitCardManual);
            this.groupControlDebitCard.Controls.Add(this.textEditAppSalesDebitCardSella);
            this.groupControlDebitCard.Controls.Add(this.textEditAppSalesDebitCardManual);
            resources.ApplyResources(this.groupControlDebitCard, "groupControlDebitCard");
            this.groupControlDebitCard.Name = "groupControlDebitCard";
            this.groupControlDebitCard.DoubleClick += new System.EventHandler(this.groupControlDebitCard_DoubleClick);
            // 
            // labelControlAppSalesDebitCardUnicredit
            // 
            resources.ApplyResources(this.labelControlAppSalesDebitCardUnicredit, "labelControlAppSalesDebitCardUnicredit");
            this.labelControlAppSalesDebitCardUnicredit.Name = "labelControlAppSalesDebitCardUnicredit";
            // 
            // textEditAppSalesDebitCardUnicredit
            // 
            resources.ApplyResources(this.textEditAppSalesDebitCardUnicredit, "textEditAppSalesDebitCardUnicredit");
            this.textEditAppSalesDebitCardUnicredit.MenuManager = this.barManager1;
            this.textEditAppSalesDebitCardUnicredit.Name = "textEditAppSalesDebitCardUnicredit";
            this.textEditAppSalesDebitCardUnicredit.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesDebitCardUnicredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesDebitCardUnicredit.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesDebitCardUnicredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesDebitCardUnicredit.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesDebitCardUnicredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesDebitCardUnicredit.Properties.ReadOnly = true;
            // 
            // labelControlAppSalesDebitCardSella
            // 
            resources.ApplyResources(this.labelControlAppSalesDebitCardSella, "labelControlAppSalesDebitCardSella");
            this.labelControlAppSalesDebitCardSella.Name = "labelControlAppSalesDebitCardSella";
            // 
            // labelControlAppSalesDebitCardManual
            // 
            resources.ApplyResources(this.labelControlAppSalesDebitCardManual, "labelControlAppSalesDebitCardManual");
            this.labelControlAppSalesDebitCardManual.Name = "labelControlAppSalesDebitCardManual";
            // 
            // textEditAppSalesDebitCardSella
            // 
            resources.ApplyResources(this.textEditAppSalesDebitCardSella, "textEditAppSalesDebitCardSella");
            this.textEditAppSalesDebitCardSella.MenuManager = this.barManager1;
            this.textEditAppSalesDebitCardSella.Name = "textEditAppSalesDebitCardSella";
            this.textEditAppSalesDebitCardSella.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesDebitCardSella.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesDebitCardSella.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesDebitCardSella.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesDebitCardSella.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesDebitCardSella.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesDebitCardSella.Properties.ReadOnly = true;
            // 
            // textEditAppSalesDebitCardManual
            // 
            resources.ApplyResources(this.textEditAppSalesDebitCardManual, "textEditAppSalesDebitCardManual");
            this.textEditAppSalesDebitCardManual.MenuManager = this.barManager1;
            this.textEditAppSalesDebitCardManual.Name = "textEditAppSalesDebitCardManual";
            this.textEditAppSalesDebitCardManual.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesDebitCardManual.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesDebitCardManual.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesDebitCardManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesDebitCardManual.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesDebitCardManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesDebitCardManual.Properties.ReadOnly = true;
            // 
            // groupControlCash
            // 
            this.groupControlCash.Controls.Add(this.labelControlAppCloseDayCash);
            this.groupControlCash.Controls.Add(this.textEditRevCloseDayCash);
            this.groupControlCash.Controls.Add(this.textEditAppCloseDayCash);
            this.groupControlCash.Controls.Add(this.labelControlAppExpensesCash);
            this.groupControlCash.Controls.Add(this.textEditAppExpensesCash);
            this.groupControlCash.Controls.Add(this.labelControlAppDepositsCash);
            this.groupControlCash.Controls.Add(this.textEditAppDepositsCash);
            this.groupControlCash.Controls.Add(this.labelControlAppSalesCash);
            this.groupControlCash.Controls.Add(this.textEditRevSalesCash);
            this.groupControlCash.Controls.Add(this.textEditAppSalesCash);
            this.groupControlCash.Controls.Add(this.labelControlAppOpenDayCash);
            this.groupControlCash.Controls.Add(this.textEditAppOpenDayCash);
            this.groupControlCash.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.groupControlCash, "groupControlCash");
            this.groupControlCash.Name = "groupControlCash";
            this.groupControlCash.DoubleClick += new System.EventHandler(this.groupControlCash_DoubleClick);
            // 
            // labelControlAppCloseDayCash
            // 
            resources.ApplyResources(this.labelControlAppCloseDayCash, "labelControlAppCloseDayCash");
            this.labelControlAppCloseDayCash.Name = "labelControlAppCloseDayCash";
            // 
            // textEditRevCloseDayCash
            // 
            resources.ApplyResources(this.textEditRevCloseDayCash, "textEditRevCloseDayCash");
            this.textEditRevCloseDayCash.MenuManager = this.barManager1;
            this.textEditRevCloseDayCash.Name = "textEditRevCloseDayCash";
            this.textEditRevCloseDayCash.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRevCloseDayCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRevCloseDayCash.Properties.DisplayFormat.FormatString = "N2";
            this.textEditRevCloseDayCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevCloseDayCash.Properties.EditFormat.FormatString = "N2";
            this.textEditRevCloseDayCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevCloseDayCash.Properties.ReadOnly = true;
            // 
            // textEditAppCloseDayCash
            // 
            resources.ApplyResources(this.textEditAppCloseDayCash, "textEditAppCloseDayCash");
            this.textEditAppCloseDayCash.MenuManager = this.barManager1;
            this.textEditAppCloseDayCash.Name = "textEditAppCloseDayCash";
            this.textEditAppCloseDayCash.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppCloseDayCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppCloseDayCash.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppCloseDayCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppCloseDayCash.Properties.EditFormat.FormatString = "N2";
            this.textEditAppCloseDayCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppCloseDayCash.Properties.ReadOnly = true;
            // 
            // labelControlAppExpensesCash
            // 
            resources.ApplyResources(this.labelControlAppExpensesCash, "labelControlAppExpensesCash");
            this.labelControlAppExpensesCash.Name = "labelControlAppExpensesCash";
            // 
            // textEditAppExpensesCash
            // 
            resources.ApplyResources(this.textEditAppExpensesCash, "textEditAppExpensesCash");
            this.textEditAppExpensesCash.MenuManager = this.barManager1;
            this.textEditAppExpensesCash.Name = "textEditAppExpensesCash";
            this.textEditAppExpensesCash.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppExpensesCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppExpensesCash.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppExpensesCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppExpensesCash.Properties.EditFormat.FormatString = "N2";
            this.textEditAppExpensesCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppExpensesCash.Properties.ReadOnly = true;
            // 
            // labelControlAppDepositsCash
            // 
            resources.ApplyResources(this.labelControlAppDepositsCash, "labelControlAppDepositsCash");
            this.labelControlAppDepositsCash.Name = "labelControlAppDepositsCash";
            // 
            // textEditAppDepositsCash
            // 
            resources.ApplyResources(this.textEditAppDepositsCash, "textEditAppDepositsCash");
            this.textEditAppDepositsCash.MenuManager = this.barManager1;
            this.textEditAppDepositsCash.Name = "textEditAppDepositsCash";
            this.textEditAppDepositsCash.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppDepositsCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppDepositsCash.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppDepositsCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppDepositsCash.Properties.EditFormat.FormatString = "N2";
            this.textEditAppDepositsCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppDepositsCash.Properties.ReadOnly = true;
            // 
            // labelControlAppSalesCash
            // 
            resources.ApplyResources(this.labelControlAppSalesCash, "labelControlAppSalesCash");
            this.labelControlAppSalesCash.Name = "labelControlAppSalesCash";
            // 
            // textEditRevSalesCash
            // 
            resources.ApplyResources(this.textEditRevSalesCash, "textEditRevSalesCash");
            this.textEditRevSalesCash.MenuManager = this.barManager1;
            this.textEditRevSalesCash.Name = "textEditRevSalesCash";
            this.textEditRevSalesCash.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRevSalesCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRevSalesCash.Properties.DisplayFormat.FormatString = "N2";
            this.textEditRevSalesCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevSalesCash.Properties.EditFormat.FormatString = "N2";
            this.textEditRevSalesCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevSalesCash.Properties.ReadOnly = true;
            // 
            // textEditAppSalesCash
            // 
            resources.ApplyResources(this.textEditAppSalesCash, "textEditAppSalesCash");
            this.textEditAppSalesCash.MenuManager = this.barManager1;
            this.textEditAppSalesCash.Name = "textEditAppSalesCash";
            this.textEditAppSalesCash.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppSalesCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppSalesCash.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppSalesCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCash.Properties.EditFormat.FormatString = "N2";
            this.textEditAppSalesCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppSalesCash.Properties.ReadOnly = true;
            // 
            // labelControlAppOpenDayCash
            // 
            resources.ApplyResources(this.labelControlAppOpenDayCash, "labelControlAppOpenDayCash");
            this.labelControlAppOpenDayCash.Name = "labelControlAppOpenDayCash";
            // 
            // textEditAppOpenDayCash
            // 
            resources.ApplyResources(this.textEditAppOpenDayCash, "textEditAppOpenDayCash");
            this.textEditAppOpenDayCash.MenuManager = this.barManager1;
            this.textEditAppOpenDayCash.Name = "textEditAppOpenDayCash";
            this.textEditAppOpenDayCash.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppOpenDayCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppOpenDayCash.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppOpenDayCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppOpenDayCash.Properties.EditFormat.FormatString = "N2";
            this.textEditAppOpenDayCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppOpenDayCash.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Name = "labelControl2";
            // 
            // panelControlVatValues
            // 
            this.panelControlVatValues.Controls.Add(this.lcFiscalDayCloseTime);
            this.panelControlVatValues.Controls.Add(this.lcVatRate2);
            this.panelControlVatValues.Controls.Add(this.lcVatRate1);
            this.panelControlVatValues.Controls.Add(this.labelControlCashRegister);
            this.panelControlVatValues.Controls.Add(this.labelControlComputer);
            this.panelControlVatValues.Controls.Add(this.textEditAppFiscalDepartmentValue1);
            this.panelControlVatValues.Controls.Add(this.labelControl3);
            this.panelControlVatValues.Controls.Add(this.textEditAppFiscalDepartmentValue2);
            this.panelControlVatValues.Controls.Add(this.textEditRevFiscalDepartmentValue1);
            this.panelControlVatValues.Controls.Add(this.textEditRevFiscalDepartmentValue2);
            resources.ApplyResources(this.panelControlVatValues, "panelControlVatValues");
            this.panelControlVatValues.Name = "panelControlVatValues";
            // 
            // lcFiscalDayCloseTime
            // 
            resources.ApplyResources(this.lcFiscalDayCloseTime, "lcFiscalDayCloseTime");
            this.lcFiscalDayCloseTime.Name = "lcFiscalDayCloseTime";
            // 
            // lcVatRate2
            // 
            resources.ApplyResources(this.lcVatRate2, "lcVatRate2");
            this.lcVatRate2.Name = "lcVatRate2";
            // 
            // lcVatRate1
            // 
            resources.ApplyResources(this.lcVatRate1, "lcVatRate1");
            this.lcVatRate1.Name = "lcVatRate1";
            // 
            // labelControlCashRegister
            // 
            resources.ApplyResources(this.labelControlCashRegister, "labelControlCashRegister");
            this.labelControlCashRegister.Name = "labelControlCashRegister";
            // 
            // labelControlComputer
            // 
            resources.ApplyResources(this.labelControlComputer, "labelControlComputer");
            this.labelControlComputer.Name = "labelControlComputer";
            // 
            // textEditAppFiscalDepartmentValue1
            // 
            resources.ApplyResources(this.textEditAppFiscalDepartmentValue1, "textEditAppFiscalDepartmentValue1");
            this.textEditAppFiscalDepartmentValue1.MenuManager = this.barManager1;
            this.textEditAppFiscalDepartmentValue1.Name = "textEditAppFiscalDepartmentValue1";
            this.textEditAppFiscalDepartmentValue1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppFiscalDepartmentValue1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppFiscalDepartmentValue1.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppFiscalDepartmentValue1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppFiscalDepartmentValue1.Properties.EditFormat.FormatString = "N2";
            this.textEditAppFiscalDepartmentValue1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppFiscalDepartmentValue1.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditAppFiscalDepartmentValue2
            // 
            resources.ApplyResources(this.textEditAppFiscalDepartmentValue2, "textEditAppFiscalDepartmentValue2");
            this.textEditAppFiscalDepartmentValue2.MenuManager = this.barManager1;
            this.textEditAppFiscalDepartmentValue2.Name = "textEditAppFiscalDepartmentValue2";
            this.textEditAppFiscalDepartmentValue2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAppFiscalDepartmentValue2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAppFiscalDepartmentValue2.Properties.DisplayFormat.FormatString = "N2";
            this.textEditAppFiscalDepartmentValue2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppFiscalDepartmentValue2.Properties.EditFormat.FormatString = "N2";
            this.textEditAppFiscalDepartmentValue2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAppFiscalDepartmentValue2.Properties.ReadOnly = true;
            // 
            // textEditRevFiscalDepartmentValue1
            // 
            resources.ApplyResources(this.textEditRevFiscalDepartmentValue1, "textEditRevFiscalDepartmentValue1");
            this.textEditRevFiscalDepartmentValue1.MenuManager = this.barManager1;
            this.textEditRevFiscalDepartmentValue1.Name = "textEditRevFiscalDepartmentValue1";
            this.textEditRevFiscalDepartmentValue1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRevFiscalDepartmentValue1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRevFiscalDepartmentValue1.Properties.DisplayFormat.FormatString = "N2";
            this.textEditRevFiscalDepartmentValue1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevFiscalDepartmentValue1.Properties.EditFormat.FormatString = "N2";
            this.textEditRevFiscalDepartmentValue1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevFiscalDepartmentValue1.Properties.ReadOnly = true;
            // 
            // textEditRevFiscalDepartmentValue2
            // 
            resources.ApplyResources(this.textEditRevFiscalDepartmentValue2, "textEditRevFiscalDepartmentValue2");
            this.textEditRevFiscalDepartmentValue2.MenuManager = this.barManager1;
            this.textEditRevFiscalDepartmentValue2.Name = "textEditRevFiscalDepartmentValue2";
            this.textEditRevFiscalDepartmentValue2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRevFiscalDepartmentValue2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRevFiscalDepartmentValue2.Properties.DisplayFormat.FormatString = "N2";
            this.textEditRevFiscalDepartmentValue2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevFiscalDepartmentValue2.Properties.EditFormat.FormatString = "N2";
            this.textEditRevFiscalDepartmentValue2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRevFiscalDepartmentValue2.Properties.ReadOnly = true;
            // 
            // popupStoreSelector
            // 
            this.popupStoreSelector.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.popupStoreSelector.Image = ((System.Drawing.Image)(resources.GetObject("popupStoreSelector.Image")));
            this.popupStoreSelector.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.popupStoreSelector, "popupStoreSelector");
            this.popupStoreSelector.Name = "popupStoreSelector";
            // 
            // bOFiscalDayClosesReportTableAdapter
            // 
            this.bOFiscalDayClosesReportTableAdapter.ClearBeforeFill = true;
            // 
            // bOFiscalDayClosesGetExpensesTableAdapter
            // 
            this.bOFiscalDayClosesGetExpensesTableAdapter.ClearBeforeFill = true;
            // 
            // bOFiscalDayClosesGetDepositsTableAdapter
            // 
            this.bOFiscalDayClosesGetDepositsTableAdapter.ClearBeforeFill = true;
            // 
            // FiscalDayClosesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FiscalDayClosesForm";
            this.Load += new System.EventHandler(this.FiscalDayClosesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOFiscalDayClosesReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiscalDayClosesDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiscalDayCloses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFilters)).EndInit();
            this.panelControlFilters.ResumeLayout(false);
            this.panelControlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditReasonDifferance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dpDeposits.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOFiscalDayClosesGetDepositsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeposits)).EndInit();
            this.dpExpenses.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOFiscalDayClosesGetExpensesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOtherPayments)).EndInit();
            this.groupControlOtherPayments.ResumeLayout(false);
            this.groupControlOtherPayments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppDepositsCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevCloseDayTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppCloseDayTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppCloseDayCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevCloseDayCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppDepositsTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCreditCard)).EndInit();
            this.groupControlCreditCard.ResumeLayout(false);
            this.groupControlCreditCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCreditCardSella.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCreditCardUnicredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCreditCardManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDebitCard)).EndInit();
            this.groupControlDebitCard.ResumeLayout(false);
            this.groupControlDebitCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesDebitCardUnicredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesDebitCardSella.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesDebitCardManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCash)).EndInit();
            this.groupControlCash.ResumeLayout(false);
            this.groupControlCash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevCloseDayCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppCloseDayCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppExpensesCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppDepositsCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevSalesCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppSalesCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppOpenDayCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlVatValues)).EndInit();
            this.panelControlVatValues.ResumeLayout(false);
            this.panelControlVatValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppFiscalDepartmentValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppFiscalDepartmentValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevFiscalDepartmentValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRevFiscalDepartmentValue2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControlFilters;
        protected DevExpress.XtraEditors.DateEdit dateEditFrom;
        protected DevExpress.XtraEditors.LabelControl labelControlFrom;
        protected DevExpress.XtraEditors.DateEdit dateEditTo;
        protected DevExpress.XtraEditors.LabelControl labelControlTo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiscalDayCloses;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.BindingSource bOFiscalDayClosesReportBindingSource;
        private BackOffice.DataSources.FiscalDayClosesDataSet fiscalDayClosesDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCashRegister;
        private BackOffice.DataSources.FiscalDayClosesDataSetTableAdapters.BOFiscalDayClosesReportTableAdapter bOFiscalDayClosesReportTableAdapter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemLoad;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Panel panelMain;
        private DevExpress.XtraEditors.GroupControl groupControlDebitCard;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesDebitCardUnicredit;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesCreditCardManual;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesCreditCardManual;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesDebitCardUnicredit;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesDebitCardSella;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesDebitCardSella;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesDebitCardManual;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesDebitCardManual;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesCreditCardSella;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesCreditCardUnicredit;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesCreditCardUnicredit;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesCreditCardSella;
        private DevExpress.XtraEditors.GroupControl groupControlOtherPayments;
        private DevExpress.XtraEditors.LabelControl labelControlAppDepositsCheck;
        private DevExpress.XtraEditors.TextEdit textEditAppDepositsCheck;
        private DevExpress.XtraEditors.LabelControl labelControlAppCloseDayTicket;
        private DevExpress.XtraEditors.TextEdit textEditRevCloseDayTicket;
        private DevExpress.XtraEditors.TextEdit textEditAppCloseDayTicket;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesCheck;
        private DevExpress.XtraEditors.TextEdit textEditAppCloseDayCheck;
        private DevExpress.XtraEditors.TextEdit textEditRevCloseDayCheck;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesCheck;
        private DevExpress.XtraEditors.LabelControl labelControlAppDepositsTicket;
        private DevExpress.XtraEditors.LabelControl labelControlAppCloseDayCheck;
        private DevExpress.XtraEditors.TextEdit textEditAppDepositsTicket;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesTicket;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesTicket;
        private DevExpress.XtraEditors.GroupControl groupControlCash;
        private DevExpress.XtraEditors.LabelControl labelControlAppCloseDayCash;
        private DevExpress.XtraEditors.TextEdit textEditRevCloseDayCash;
        private DevExpress.XtraEditors.TextEdit textEditAppCloseDayCash;
        private DevExpress.XtraEditors.LabelControl labelControlAppExpensesCash;
        private DevExpress.XtraEditors.TextEdit textEditAppExpensesCash;
        private DevExpress.XtraEditors.LabelControl labelControlAppDepositsCash;
        private DevExpress.XtraEditors.TextEdit textEditAppDepositsCash;
        private DevExpress.XtraEditors.LabelControl labelControlAppSalesCash;
        private DevExpress.XtraEditors.TextEdit textEditRevSalesCash;
        private DevExpress.XtraEditors.TextEdit textEditAppSalesCash;
        private DevExpress.XtraEditors.LabelControl labelControlAppOpenDayCash;
        private DevExpress.XtraEditors.TextEdit textEditAppOpenDayCash;
        private DevExpress.XtraEditors.TextEdit textEditRevFiscalDepartmentValue2;
        private DevExpress.XtraEditors.TextEdit textEditRevFiscalDepartmentValue1;
        private DevExpress.XtraEditors.TextEdit textEditAppFiscalDepartmentValue2;
        private DevExpress.XtraEditors.TextEdit textEditAppFiscalDepartmentValue1;
        private BackOffice.UserControls.PopupStoreSelector popupStoreSelector;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationNumber;
        private DevExpress.XtraEditors.SimpleButton sbLoad;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControlCashRegister;
        private DevExpress.XtraEditors.LabelControl labelControlComputer;
        private DevExpress.XtraEditors.GroupControl groupControlCreditCard;
        private DevExpress.XtraEditors.PanelControl panelControlVatValues;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dpExpenses;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExpenses;
        private System.Windows.Forms.BindingSource bOFiscalDayClosesGetExpensesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private BackOffice.DataSources.FiscalDayClosesDataSetTableAdapters.BOFiscalDayClosesGetExpensesTableAdapter bOFiscalDayClosesGetExpensesTableAdapter;
        private DevExpress.XtraEditors.MemoEdit memoEditReasonDifferance;
        private DevExpress.XtraBars.Docking.DockPanel dpDeposits;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeposits;
        private System.Windows.Forms.BindingSource bOFiscalDayClosesGetDepositsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private BackOffice.DataSources.FiscalDayClosesDataSetTableAdapters.BOFiscalDayClosesGetDepositsTableAdapter bOFiscalDayClosesGetDepositsTableAdapter;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lcVatRate2;
        private DevExpress.XtraEditors.LabelControl lcVatRate1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocument;
        private DevExpress.XtraEditors.LabelControl lcFiscalDayCloseTime;
    }
}
