namespace BackOffice
{
    partial class PromoEditorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoEditorForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.splitContainerControlPromotions = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlPromotionsHeaders = new DevExpress.XtraGrid.GridControl();
            this.bOPromoEditorGetPromotionsHeadersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.promotionsEditorDataSet = new BackOffice.DataSources.PromotionsEditorDataSet();
            this.gridViewPromotions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPromotionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalPromotionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromotionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromotionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNxMTotalProductQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNxMPromoProductQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxEffectCategory = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colEndDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComboDiscountValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComboPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContainsAllProducts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsExclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTriggerValueStep1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemLoad = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNewPromo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemDuplicate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemDeletePromo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemImportPromotion = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEnableStore = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlPromotionStores = new DevExpress.XtraGrid.GridControl();
            this.bOPromoEditorGetPromotionsStoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPromotionStores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlFilter = new DevExpress.XtraEditors.PanelControl();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStartDate = new DevExpress.XtraEditors.DateEdit();
            this.bOPromoEditorGetPromotionsHeadersTableAdapter1 = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetPromotionsHeadersTableAdapter();
            this.bOPromoEditorGetPromotionsStoresTableAdapter1 = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetPromotionsStoresTableAdapter();
            this.panelControlPromoHeaders = new DevExpress.XtraEditors.PanelControl();
            this.barLargeButtonItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.boPromoEditorGetActivePromoProductsTableAdapter1 = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetActivePromoProductsTableAdapter();
            this.promotionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.promotionsTableAdapter = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.PromotionsTableAdapter();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::BackOffice.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPromotions)).BeginInit();
            this.splitContainerControlPromotions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromotionsHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetPromotionsHeadersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.promotionsEditorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromotions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxEffectCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromotionStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetPromotionsStoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromotionStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFilter)).BeginInit();
            this.panelControlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPromoHeaders)).BeginInit();
            this.panelControlPromoHeaders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.promotionsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlPromotions
            // 
            resources.ApplyResources(this.splitContainerControlPromotions, "splitContainerControlPromotions");
            this.splitContainerControlPromotions.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControlPromotions.Name = "splitContainerControlPromotions";
            // 
            // splitContainerControlPromotions.Panel1
            // 
            this.splitContainerControlPromotions.Panel1.Controls.Add(this.gridControlPromotionsHeaders);
            resources.ApplyResources(this.splitContainerControlPromotions.Panel1, "splitContainerControlPromotions.Panel1");
            // 
            // splitContainerControlPromotions.Panel2
            // 
            this.splitContainerControlPromotions.Panel2.Controls.Add(this.gridControlPromotionStores);
            resources.ApplyResources(this.splitContainerControlPromotions.Panel2, "splitContainerControlPromotions.Panel2");
            this.splitContainerControlPromotions.SplitterPosition = 418;
            // 
            // gridControlPromotionsHeaders
            // 
            this.gridControlPromotionsHeaders.DataSource = this.bOPromoEditorGetPromotionsHeadersBindingSource;
            resources.ApplyResources(this.gridControlPromotionsHeaders, "gridControlPromotionsHeaders");
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPromotionsHeaders.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPromotionsHeaders.MainView = this.gridViewPromotions;
            this.gridControlPromotionsHeaders.MenuManager = this.barManager1;
            this.gridControlPromotionsHeaders.Name = "gridControlPromotionsHeaders";
            this.gridControlPromotionsHeaders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxEffectCategory});
            this.gridControlPromotionsHeaders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPromotions});
            this.gridControlPromotionsHeaders.DoubleClick += new System.EventHandler(this.gridControlPromotionsHeaders_DoubleClick);
            // 
            // bOPromoEditorGetPromotionsHeadersBindingSource
            // 
            this.bOPromoEditorGetPromotionsHeadersBindingSource.DataMember = "BOPromoEditorGetPromotionsHeaders";
            this.bOPromoEditorGetPromotionsHeadersBindingSource.DataSource = this.promotionsEditorDataSet;
            this.bOPromoEditorGetPromotionsHeadersBindingSource.CurrentChanged += new System.EventHandler(this.bOPromoEditorGetPromotionsHeadersBindingSource_CurrentChanged);
            // 
            // promotionsEditorDataSet
            // 
            this.promotionsEditorDataSet.DataSetName = "PromotionsEditorDataSet";
            this.promotionsEditorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewPromotions
            // 
            this.gridViewPromotions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPromotionId,
            this.colExternalPromotionCode,
            this.colPromotionName,
            this.colPromotionType,
            this.colCountryCode,
            this.colNxMTotalProductQty,
            this.colNxMPromoProductQty,
            this.colEffectCategory,
            this.colEndDate1,
            this.colStartDate1,
            this.colPriorityIndex,
            this.colComboDiscountValue,
            this.colComboPrice,
            this.colContainsAllProducts,
            this.colIsExclusive,
            this.colTriggerValueStep1,
            this.colCode});
            this.gridViewPromotions.GridControl = this.gridControlPromotionsHeaders;
            this.gridViewPromotions.Name = "gridViewPromotions";
            this.gridViewPromotions.OptionsBehavior.Editable = false;
            this.gridViewPromotions.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPromotions.OptionsView.ShowGroupPanel = false;
            this.gridViewPromotions.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPromotions_FocusedRowChanged);
            // 
            // colPromotionId
            // 
            this.colPromotionId.FieldName = "PromotionId";
            this.colPromotionId.Name = "colPromotionId";
            this.colPromotionId.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colPromotionId, "colPromotionId");
            // 
            // colExternalPromotionCode
            // 
            resources.ApplyResources(this.colExternalPromotionCode, "colExternalPromotionCode");
            this.colExternalPromotionCode.FieldName = "ExternalPromotionCode";
            this.colExternalPromotionCode.Name = "colExternalPromotionCode";
            // 
            // colPromotionName
            // 
            this.colPromotionName.FieldName = "PromotionName";
            this.colPromotionName.Name = "colPromotionName";
            this.colPromotionName.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colPromotionName, "colPromotionName");
            // 
            // colPromotionType
            // 
            this.colPromotionType.FieldName = "PromotionType";
            this.colPromotionType.Name = "colPromotionType";
            this.colPromotionType.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colPromotionType, "colPromotionType");
            // 
            // colCountryCode
            // 
            this.colCountryCode.FieldName = "CountryCode";
            this.colCountryCode.Name = "colCountryCode";
            this.colCountryCode.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colCountryCode, "colCountryCode");
            // 
            // colNxMTotalProductQty
            // 
            resources.ApplyResources(this.colNxMTotalProductQty, "colNxMTotalProductQty");
            this.colNxMTotalProductQty.FieldName = "NxMTotalProductQty";
            this.colNxMTotalProductQty.Name = "colNxMTotalProductQty";
            this.colNxMTotalProductQty.OptionsColumn.AllowEdit = false;
            // 
            // colNxMPromoProductQty
            // 
            resources.ApplyResources(this.colNxMPromoProductQty, "colNxMPromoProductQty");
            this.colNxMPromoProductQty.FieldName = "NxMPromoProductQty";
            this.colNxMPromoProductQty.Name = "colNxMPromoProductQty";
            this.colNxMPromoProductQty.OptionsColumn.AllowEdit = false;
            // 
            // colEffectCategory
            // 
            this.colEffectCategory.ColumnEdit = this.repositoryItemImageComboBoxEffectCategory;
            this.colEffectCategory.FieldName = "EffectCategory";
            this.colEffectCategory.Name = "colEffectCategory";
            this.colEffectCategory.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colEffectCategory, "colEffectCategory");
            // 
            // repositoryItemImageComboBoxEffectCategory
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxEffectCategory, "repositoryItemImageComboBoxEffectCategory");
            this.repositoryItemImageComboBoxEffectCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Buttons"))))});
            this.repositoryItemImageComboBoxEffectCategory.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items3"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items6"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items9"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items12"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items13"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items15"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items16"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items18"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items19"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items21"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items22"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items24"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items25"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items27"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items28"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items30"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items31"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxEffectCategory.Items33"), resources.GetString("repositoryItemImageComboBoxEffectCategory.Items34"), ((int)(resources.GetObject("repositoryItemImageComboBoxEffectCategory.Items35"))))});
            this.repositoryItemImageComboBoxEffectCategory.Name = "repositoryItemImageComboBoxEffectCategory";
            // 
            // colEndDate1
            // 
            this.colEndDate1.DisplayFormat.FormatString = "d";
            this.colEndDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndDate1.FieldName = "EndDate";
            this.colEndDate1.Name = "colEndDate1";
            this.colEndDate1.OptionsColumn.AllowEdit = false;
            // 
            // colStartDate1
            // 
            this.colStartDate1.DisplayFormat.FormatString = "d";
            this.colStartDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate1.FieldName = "StartDate";
            this.colStartDate1.Name = "colStartDate1";
            this.colStartDate1.OptionsColumn.AllowEdit = false;
            // 
            // colPriorityIndex
            // 
            this.colPriorityIndex.FieldName = "PriorityIndex";
            this.colPriorityIndex.Name = "colPriorityIndex";
            this.colPriorityIndex.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colPriorityIndex, "colPriorityIndex");
            // 
            // colComboDiscountValue
            // 
            this.colComboDiscountValue.FieldName = "ComboDiscountValue";
            this.colComboDiscountValue.Name = "colComboDiscountValue";
            this.colComboDiscountValue.OptionsColumn.AllowEdit = false;
            // 
            // colComboPrice
            // 
            this.colComboPrice.FieldName = "ComboPrice";
            this.colComboPrice.Name = "colComboPrice";
            this.colComboPrice.OptionsColumn.AllowEdit = false;
            // 
            // colContainsAllProducts
            // 
            this.colContainsAllProducts.FieldName = "ContainsAllProducts";
            this.colContainsAllProducts.Name = "colContainsAllProducts";
            this.colContainsAllProducts.OptionsColumn.AllowEdit = false;
            // 
            // colIsExclusive
            // 
            this.colIsExclusive.FieldName = "IsExclusive";
            this.colIsExclusive.Name = "colIsExclusive";
            this.colIsExclusive.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colIsExclusive, "colIsExclusive");
            // 
            // colTriggerValueStep1
            // 
            resources.ApplyResources(this.colTriggerValueStep1, "colTriggerValueStep1");
            this.colTriggerValueStep1.DisplayFormat.FormatString = "N2";
            this.colTriggerValueStep1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTriggerValueStep1.FieldName = "TriggerValueStep1";
            this.colTriggerValueStep1.Name = "colTriggerValueStep1";
            this.colTriggerValueStep1.OptionsColumn.AllowEdit = false;
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            resources.ApplyResources(this.colCode, "colCode");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemLoad,
            this.barLargeButtonItemEnableStore,
            this.barLargeButtonItemNewPromo,
            this.barLargeButtonItemDeletePromo,
            this.barLargeButtonItemOpen,
            this.barLargeButtonItemEdit,
            this.barLargeButtonItemImportPromotion,
            this.barButtonItem1,
            this.barLargeButtonItemDuplicate});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 22;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNewPromo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemDuplicate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemDeletePromo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemImportPromotion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEnableStore, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barLargeButtonItemLoad
            // 
            resources.ApplyResources(this.barLargeButtonItemLoad, "barLargeButtonItemLoad");
            this.barLargeButtonItemLoad.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemLoad.Glyph")));
            this.barLargeButtonItemLoad.Id = 5;
            this.barLargeButtonItemLoad.Name = "barLargeButtonItemLoad";
            this.barLargeButtonItemLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemLoad_ItemClick);
            // 
            // barLargeButtonItemNewPromo
            // 
            resources.ApplyResources(this.barLargeButtonItemNewPromo, "barLargeButtonItemNewPromo");
            this.barLargeButtonItemNewPromo.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemNewPromo.Glyph")));
            this.barLargeButtonItemNewPromo.Id = 8;
            this.barLargeButtonItemNewPromo.Name = "barLargeButtonItemNewPromo";
            this.barLargeButtonItemNewPromo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNewPromo_ItemClick);
            // 
            // barLargeButtonItemEdit
            // 
            resources.ApplyResources(this.barLargeButtonItemEdit, "barLargeButtonItemEdit");
            this.barLargeButtonItemEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemEdit.Glyph")));
            this.barLargeButtonItemEdit.Id = 11;
            this.barLargeButtonItemEdit.Name = "barLargeButtonItemEdit";
            this.barLargeButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEdit_ItemClick);
            // 
            // barLargeButtonItemDuplicate
            // 
            resources.ApplyResources(this.barLargeButtonItemDuplicate, "barLargeButtonItemDuplicate");
            this.barLargeButtonItemDuplicate.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemDuplicate.Glyph")));
            this.barLargeButtonItemDuplicate.Id = 21;
            this.barLargeButtonItemDuplicate.Name = "barLargeButtonItemDuplicate";
            this.barLargeButtonItemDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemDuplicate_ItemClick);
            // 
            // barLargeButtonItemDeletePromo
            // 
            resources.ApplyResources(this.barLargeButtonItemDeletePromo, "barLargeButtonItemDeletePromo");
            this.barLargeButtonItemDeletePromo.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemDeletePromo.Glyph")));
            this.barLargeButtonItemDeletePromo.Id = 9;
            this.barLargeButtonItemDeletePromo.Name = "barLargeButtonItemDeletePromo";
            this.barLargeButtonItemDeletePromo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemDeletePromo_ItemClick);
            // 
            // barLargeButtonItemOpen
            // 
            resources.ApplyResources(this.barLargeButtonItemOpen, "barLargeButtonItemOpen");
            this.barLargeButtonItemOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemOpen.Glyph")));
            this.barLargeButtonItemOpen.Id = 10;
            this.barLargeButtonItemOpen.Name = "barLargeButtonItemOpen";
            this.barLargeButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemOpen_ItemClick);
            // 
            // barLargeButtonItemImportPromotion
            // 
            resources.ApplyResources(this.barLargeButtonItemImportPromotion, "barLargeButtonItemImportPromotion");
            this.barLargeButtonItemImportPromotion.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemImportPromotion.Glyph")));
            this.barLargeButtonItemImportPromotion.Id = 19;
            this.barLargeButtonItemImportPromotion.Name = "barLargeButtonItemImportPromotion";
            this.barLargeButtonItemImportPromotion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemImportPromotion_ItemClick);
            // 
            // barLargeButtonItemEnableStore
            // 
            resources.ApplyResources(this.barLargeButtonItemEnableStore, "barLargeButtonItemEnableStore");
            this.barLargeButtonItemEnableStore.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemEnableStore.Glyph")));
            this.barLargeButtonItemEnableStore.Id = 6;
            this.barLargeButtonItemEnableStore.Name = "barLargeButtonItemEnableStore";
            this.barLargeButtonItemEnableStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEnableStore_ItemClick);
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
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 20;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // gridControlPromotionStores
            // 
            this.gridControlPromotionStores.DataSource = this.bOPromoEditorGetPromotionsStoresBindingSource;
            resources.ApplyResources(this.gridControlPromotionStores, "gridControlPromotionStores");
            this.gridControlPromotionStores.MainView = this.gridViewPromotionStores;
            this.gridControlPromotionStores.MenuManager = this.barManager1;
            this.gridControlPromotionStores.Name = "gridControlPromotionStores";
            this.gridControlPromotionStores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPromotionStores});
            this.gridControlPromotionStores.Click += new System.EventHandler(this.gridControlPromotionStores_Click);
            // 
            // bOPromoEditorGetPromotionsStoresBindingSource
            // 
            this.bOPromoEditorGetPromotionsStoresBindingSource.DataMember = "BOPromoEditorGetPromotionsStores";
            this.bOPromoEditorGetPromotionsStoresBindingSource.DataSource = this.promotionsEditorDataSet;
            // 
            // gridViewPromotionStores
            // 
            this.gridViewPromotionStores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreCode,
            this.colIsEnabled,
            this.colStoreName,
            this.colStartDate,
            this.colEndDate,
            this.colEndTime,
            this.colStartTime,
            this.colDownloadTime});
            gridFormatRule1.ColumnApplyTo = this.colDownloadTime;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("resource.BackColor")));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue1.Value1 = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gridViewPromotionStores.FormatRules.Add(gridFormatRule1);
            this.gridViewPromotionStores.GridControl = this.gridControlPromotionStores;
            this.gridViewPromotionStores.Name = "gridViewPromotionStores";
            this.gridViewPromotionStores.OptionsBehavior.Editable = false;
            this.gridViewPromotionStores.OptionsSelection.MultiSelect = true;
            this.gridViewPromotionStores.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPromotionStores.OptionsView.ShowGroupPanel = false;
            this.gridViewPromotionStores.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colStoreCode
            // 
            resources.ApplyResources(this.colStoreCode, "colStoreCode");
            this.colStoreCode.FieldName = "StoreCode";
            this.colStoreCode.Name = "colStoreCode";
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.FieldName = "IsEnabled";
            this.colIsEnabled.Name = "colIsEnabled";
            resources.ApplyResources(this.colIsEnabled, "colIsEnabled");
            // 
            // colStoreName
            // 
            resources.ApplyResources(this.colStoreName, "colStoreName");
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            // 
            // colStartDate
            // 
            resources.ApplyResources(this.colStartDate, "colStartDate");
            this.colStartDate.DisplayFormat.FormatString = "dd/MM";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            // 
            // colEndDate
            // 
            resources.ApplyResources(this.colEndDate, "colEndDate");
            this.colEndDate.DisplayFormat.FormatString = "dd/MM";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowFocus = false;
            // 
            // colEndTime
            // 
            resources.ApplyResources(this.colEndTime, "colEndTime");
            this.colEndTime.FieldName = "TimeEnd";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.OptionsColumn.AllowEdit = false;
            this.colEndTime.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colStartTime
            // 
            resources.ApplyResources(this.colStartTime, "colStartTime");
            this.colStartTime.FieldName = "TimeStart";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.OptionsColumn.AllowEdit = false;
            this.colStartTime.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDownloadTime
            // 
            resources.ApplyResources(this.colDownloadTime, "colDownloadTime");
            this.colDownloadTime.DisplayFormat.FormatString = "dd/MM HH:mm";
            this.colDownloadTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDownloadTime.FieldName = "DownloadTime";
            this.colDownloadTime.Name = "colDownloadTime";
            // 
            // panelControlFilter
            // 
            this.panelControlFilter.Controls.Add(this.labelEndDate);
            this.panelControlFilter.Controls.Add(this.labelStartDate);
            this.panelControlFilter.Controls.Add(this.dateEditEndDate);
            this.panelControlFilter.Controls.Add(this.dateEditStartDate);
            resources.ApplyResources(this.panelControlFilter, "panelControlFilter");
            this.panelControlFilter.Name = "panelControlFilter";
            // 
            // labelEndDate
            // 
            resources.ApplyResources(this.labelEndDate, "labelEndDate");
            this.labelEndDate.Name = "labelEndDate";
            // 
            // labelStartDate
            // 
            resources.ApplyResources(this.labelStartDate, "labelStartDate");
            this.labelStartDate.Name = "labelStartDate";
            // 
            // dateEditEndDate
            // 
            resources.ApplyResources(this.dateEditEndDate, "dateEditEndDate");
            this.dateEditEndDate.MenuManager = this.barManager1;
            this.dateEditEndDate.Name = "dateEditEndDate";
            this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEndDate.Properties.Buttons"))))});
            // 
            // dateEditStartDate
            // 
            resources.ApplyResources(this.dateEditStartDate, "dateEditStartDate");
            this.dateEditStartDate.MenuManager = this.barManager1;
            this.dateEditStartDate.Name = "dateEditStartDate";
            this.dateEditStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStartDate.Properties.Buttons"))))});
            // 
            // bOPromoEditorGetPromotionsHeadersTableAdapter1
            // 
            this.bOPromoEditorGetPromotionsHeadersTableAdapter1.ClearBeforeFill = true;
            // 
            // bOPromoEditorGetPromotionsStoresTableAdapter1
            // 
            this.bOPromoEditorGetPromotionsStoresTableAdapter1.ClearBeforeFill = true;
            // 
            // panelControlPromoHeaders
            // 
            this.panelControlPromoHeaders.Controls.Add(this.splitContainerControlPromotions);
            resources.ApplyResources(this.panelControlPromoHeaders, "panelControlPromoHeaders");
            this.panelControlPromoHeaders.Name = "panelControlPromoHeaders";
            // 
            // barLargeButtonItemAdd
            // 
            this.barLargeButtonItemAdd.Id = -1;
            this.barLargeButtonItemAdd.Name = "barLargeButtonItemAdd";
            // 
            // boPromoEditorGetActivePromoProductsTableAdapter1
            // 
            this.boPromoEditorGetActivePromoProductsTableAdapter1.ClearBeforeFill = true;
            // 
            // promotionsBindingSource
            // 
            this.promotionsBindingSource.DataMember = "Promotions";
            this.promotionsBindingSource.DataSource = this.promotionsEditorDataSet;
            // 
            // promotionsTableAdapter
            // 
            this.promotionsTableAdapter.ClearBeforeFill = true;
            // 
            // PromoEditorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlPromoHeaders);
            this.Controls.Add(this.panelControlFilter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PromoEditorForm";
            this.Load += new System.EventHandler(this.PromoEditorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPromotions)).EndInit();
            this.splitContainerControlPromotions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromotionsHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetPromotionsHeadersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.promotionsEditorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromotions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxEffectCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromotionStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetPromotionsStoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromotionStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFilter)).EndInit();
            this.panelControlFilter.ResumeLayout(false);
            this.panelControlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPromoHeaders)).EndInit();
            this.panelControlPromoHeaders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.promotionsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControlPromotionsHeaders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPromotions;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlPromotions;
        private DevExpress.XtraGrid.GridControl gridControlPromotionStores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPromotionStores;
        private DevExpress.XtraEditors.PanelControl panelControlFilter;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelStartDate;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotionId;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotionName;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotionType;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNxMTotalProductQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNxMPromoProductQty;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEnabled;
        private System.Windows.Forms.BindingSource bOPromoEditorGetPromotionsHeadersBindingSource;
        private DataSources.PromotionsEditorDataSet promotionsEditorDataSet;
        private System.Windows.Forms.BindingSource bOPromoEditorGetPromotionsStoresBindingSource;
        private DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetPromotionsHeadersTableAdapter bOPromoEditorGetPromotionsHeadersTableAdapter1;
        private DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetPromotionsStoresTableAdapter bOPromoEditorGetPromotionsStoresTableAdapter1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemLoad;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEnableStore;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNewPromo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemDeletePromo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemOpen;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEdit;
        private DevExpress.XtraEditors.PanelControl panelControlPromoHeaders;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetActivePromoProductsTableAdapter boPromoEditorGetActivePromoProductsTableAdapter1;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private System.Windows.Forms.BindingSource promotionsBindingSource;
        private DataSources.PromotionsEditorDataSetTableAdapters.PromotionsTableAdapter promotionsTableAdapter;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemImportPromotion;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxEffectCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colComboDiscountValue;
        private DevExpress.XtraGrid.Columns.GridColumn colComboPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colContainsAllProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colIsExclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colTriggerValueStep1;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalPromotionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemDuplicate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadTime;
    }
}
