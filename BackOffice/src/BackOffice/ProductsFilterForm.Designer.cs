namespace BackOffice
{
    partial class ProductsFilterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductsFilterForm));
            this.spinEditPriceLT = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPriceGT = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlMainFilters = new DevExpress.XtraEditors.PanelControl();
            this.pccLine = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlLine = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLineKeyId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.producerLinesViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productsDataSet = new BackOffice.DataSources.ProductsDataSet();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.productFamilyViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pceLine = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pccFamily = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlFamily = new DevExpress.XtraTreeList.TreeList();
            this.colName2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKeyId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pceFeatures = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pccFeatures = new DevExpress.XtraEditors.PopupContainerControl();
            this.featuresFilterUserControl1 = new UserControls.FeaturesFilterUserControl();
            this.pceFamily = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lcFeatures = new DevExpress.XtraEditors.LabelControl();
            this.ccbeSeasonId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.teBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditProductId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAdvanced = new DevExpress.XtraEditors.SimpleButton();
            this.producerLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productFamiliesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.seasonsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productSubfamiliesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioGroupPromo = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlAdvancedFilters = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelContainer = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEditContainer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.productContainersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView28 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pccColor = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlColor = new DevExpress.XtraTreeList.TreeList();
            this.colColorName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colColorKeyId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.productColorsViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pceSize = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pccSizes = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlSizez = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.productSizesViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pceColor = new DevExpress.XtraEditors.PopupContainerEdit();
            this.teProductSupplierCode = new DevExpress.XtraEditors.TextEdit();
            this.ccbeCustomsCode = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeUnitOfMeasure = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeLinkage = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeVat = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeSupplier = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeProductType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute4 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute3 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute0 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeOriginCountry = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeComposition = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeSeasonality = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeEvent = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeTheme = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeMaterial = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeProductGroups = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.luePriceList = new DevExpress.XtraEditors.LookUpEdit();
            this.priceListsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lPriceList = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProductSupplierCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelProductAttributes = new System.Windows.Forms.Panel();
            this.ccbeAtribute9 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute8 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute7 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute6 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbeAtribute5 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLinkages = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSizeClass = new DevExpress.XtraEditors.LabelControl();
            this.lcSupplier = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVat = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProductType = new DevExpress.XtraEditors.LabelControl();
            this.productAttributes4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes0BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes9BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes8BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes7BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes6BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productAttributes5BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.originCountriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compositionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.seasonalitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.themesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.materialsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colorGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customsCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitsOfMeasureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.linkagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sizeClassesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vatsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButtonClearFilters = new DevExpress.XtraEditors.SimpleButton();
            this.producerLinesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProducerLinesTableAdapter();
            this.seasonsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.SeasonsTableAdapter();
            this.productSubfamiliesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductSubfamiliesTableAdapter();
            this.productTypesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductTypesTableAdapter();
            this.vatsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.VatsTableAdapter();
            this.sizeClassesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.SizeClassesTableAdapter();
            this.linkagesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.LinkagesTableAdapter();
            this.unitsOfMeasureTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.UnitsOfMeasureTableAdapter();
            this.productGroupsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductGroupsTableAdapter();
            this.materialsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.MaterialsTableAdapter();
            this.themesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ThemesTableAdapter();
            this.eventsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.EventsTableAdapter();
            this.seasonalitiesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.SeasonalitiesTableAdapter();
            this.compositionsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.CompositionsTableAdapter();
            this.originCountriesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.OriginCountriesTableAdapter();
            this.customsCodesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.CustomsCodesTableAdapter();
            this.productAttributes0TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes0TableAdapter();
            this.productAttributes1TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes1TableAdapter();
            this.productAttributes2TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes2TableAdapter();
            this.productAttributes3TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes3TableAdapter();
            this.productAttributes4TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes4TableAdapter();
            this.productAttributes5TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes5TableAdapter();
            this.productAttributes6TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes6TableAdapter();
            this.productAttributes7TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes7TableAdapter();
            this.productAttributes8TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes8TableAdapter();
            this.productAttributes9TableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes9TableAdapter();
            this.colorGroupsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ColorGroupsTableAdapter();
            this.productFamiliesTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductFamiliesTableAdapter();
            this.productContainersTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductContainersTableAdapter();
            this.priceListsTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.PriceListsTableAdapter();
            this.productsDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitOfWorkProductsFilter = new DevExpress.Xpo.UnitOfWork(this.components);
            this.labelDataSet1 = new BackOffice.DataSources.LabelDataSet();
            this.productsViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productsViewTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductsViewTableAdapter();
            this.productFamilyViewTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductFamilyViewTableAdapter();
            this.producerLinesViewTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProducerLinesViewTableAdapter();
            this.productColorsViewTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductColorsViewTableAdapter();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::BackOffice.WaitForm1), true, true);
            this.productSizesViewTableAdapter = new BackOffice.DataSources.ProductsDataSetTableAdapters.ProductSizesViewTableAdapter();
            this.colProductContainerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContainer = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceLT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceGT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainFilters)).BeginInit();
            this.panelControlMainFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pccLine)).BeginInit();
            this.pccLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerLinesViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFamilyViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccFamily)).BeginInit();
            this.pccFamily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceFeatures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccFeatures)).BeginInit();
            this.pccFeatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceFamily.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSeasonId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFamiliesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSubfamiliesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPromo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAdvancedFilters)).BeginInit();
            this.groupControlAdvancedFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditContainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productContainersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccColor)).BeginInit();
            this.pccColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productColorsViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccSizes)).BeginInit();
            this.pccSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlSizez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSizesViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductSupplierCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeCustomsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeUnitOfMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeLinkage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeOriginCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeComposition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSeasonality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeTheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeProductGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListsBindingSource)).BeginInit();
            this.panelProductAttributes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes0BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes9BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes8BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes7BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes6BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes5BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.originCountriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonalitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.themesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customsCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsOfMeasureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeClassesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypesBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productsDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWorkProductsFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsViewBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditPriceLT
            // 
            this.spinEditPriceLT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPriceLT.Location = new System.Drawing.Point(862, 37);
            this.spinEditPriceLT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditPriceLT.Name = "spinEditPriceLT";
            this.spinEditPriceLT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPriceLT.Properties.DisplayFormat.FormatString = "c";
            this.spinEditPriceLT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPriceLT.Properties.Mask.EditMask = "c";
            this.spinEditPriceLT.Size = new System.Drawing.Size(82, 22);
            this.spinEditPriceLT.TabIndex = 17;
            // 
            // spinEditPriceGT
            // 
            this.spinEditPriceGT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPriceGT.Location = new System.Drawing.Point(719, 37);
            this.spinEditPriceGT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditPriceGT.Name = "spinEditPriceGT";
            this.spinEditPriceGT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPriceGT.Properties.DisplayFormat.FormatString = "c";
            this.spinEditPriceGT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPriceGT.Properties.Mask.EditMask = "c";
            this.spinEditPriceGT.Size = new System.Drawing.Size(82, 22);
            this.spinEditPriceGT.TabIndex = 15;
            // 
            // panelControlMainFilters
            // 
            this.panelControlMainFilters.Controls.Add(this.pccLine);
            this.panelControlMainFilters.Controls.Add(this.pceLine);
            this.panelControlMainFilters.Controls.Add(this.pccFamily);
            this.panelControlMainFilters.Controls.Add(this.pceFeatures);
            this.panelControlMainFilters.Controls.Add(this.pceFamily);
            this.panelControlMainFilters.Controls.Add(this.lcFeatures);
            this.panelControlMainFilters.Controls.Add(this.ccbeSeasonId);
            this.panelControlMainFilters.Controls.Add(this.labelControl31);
            this.panelControlMainFilters.Controls.Add(this.labelControl29);
            this.panelControlMainFilters.Controls.Add(this.textEditName);
            this.panelControlMainFilters.Controls.Add(this.labelControl5);
            this.panelControlMainFilters.Controls.Add(this.textEditCode);
            this.panelControlMainFilters.Controls.Add(this.labelControl28);
            this.panelControlMainFilters.Controls.Add(this.teBarcode);
            this.panelControlMainFilters.Controls.Add(this.labelControl2);
            this.panelControlMainFilters.Controls.Add(this.labelControl4);
            this.panelControlMainFilters.Controls.Add(this.labelControl13);
            this.panelControlMainFilters.Controls.Add(this.textEditProductId);
            this.panelControlMainFilters.Controls.Add(this.spinEditPriceGT);
            this.panelControlMainFilters.Controls.Add(this.labelControl7);
            this.panelControlMainFilters.Controls.Add(this.labelControl10);
            this.panelControlMainFilters.Controls.Add(this.spinEditPriceLT);
            this.panelControlMainFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlMainFilters.Location = new System.Drawing.Point(0, 0);
            this.panelControlMainFilters.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlMainFilters.Name = "panelControlMainFilters";
            this.panelControlMainFilters.Size = new System.Drawing.Size(973, 100);
            this.panelControlMainFilters.TabIndex = 0;
            // 
            // pccLine
            // 
            this.pccLine.Controls.Add(this.tlLine);
            this.pccLine.Controls.Add(this.treeList1);
            this.pccLine.Location = new System.Drawing.Point(699, 89);
            this.pccLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pccLine.Name = "pccLine";
            this.pccLine.Size = new System.Drawing.Size(274, 357);
            this.pccLine.TabIndex = 113;
            // 
            // tlLine
            // 
            this.tlLine.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colLineKeyId});
            this.tlLine.DataSource = this.producerLinesViewBindingSource;
            this.tlLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlLine.KeyFieldName = "KeyId";
            this.tlLine.Location = new System.Drawing.Point(0, 0);
            this.tlLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tlLine.Name = "tlLine";
            this.tlLine.OptionsBehavior.AllowIncrementalSearch = true;
            this.tlLine.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tlLine.OptionsView.ShowCheckBoxes = true;
            this.tlLine.OptionsView.ShowColumns = false;
            this.tlLine.OptionsView.ShowIndicator = false;
            this.tlLine.ParentFieldName = "ParentId";
            this.tlLine.Size = new System.Drawing.Size(274, 357);
            this.tlLine.TabIndex = 110;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 34;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 233;
            // 
            // colLineKeyId
            // 
            this.colLineKeyId.Caption = "Key Id";
            this.colLineKeyId.FieldName = "KeyId";
            this.colLineKeyId.Name = "colLineKeyId";
            // 
            // producerLinesViewBindingSource
            // 
            this.producerLinesViewBindingSource.DataMember = "ProducerLinesView";
            this.producerLinesViewBindingSource.DataSource = this.productsDataSet;
            // 
            // productsDataSet
            // 
            this.productsDataSet.DataSetName = "ProductsDataSet";
            this.productsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList1.DataSource = this.productFamilyViewBindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "KeyId";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList1.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.ParentFieldName = "ParentId";
            this.treeList1.Size = new System.Drawing.Size(274, 357);
            this.treeList1.TabIndex = 109;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 34;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 217;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Key Id";
            this.treeListColumn2.FieldName = "KeyId";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // productFamilyViewBindingSource
            // 
            this.productFamilyViewBindingSource.DataMember = "ProductFamilyView";
            this.productFamilyViewBindingSource.DataSource = this.productsDataSet;
            // 
            // pceLine
            // 
            this.pceLine.Location = new System.Drawing.Point(339, 9);
            this.pceLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pceLine.Name = "pceLine";
            this.pceLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceLine.Properties.PopupControl = this.pccLine;
            this.pceLine.Size = new System.Drawing.Size(274, 22);
            this.pceLine.TabIndex = 7;
            this.pceLine.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.pceLine_Closed);
            // 
            // pccFamily
            // 
            this.pccFamily.Controls.Add(this.tlFamily);
            this.pccFamily.Location = new System.Drawing.Point(656, 90);
            this.pccFamily.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pccFamily.Name = "pccFamily";
            this.pccFamily.Size = new System.Drawing.Size(274, 357);
            this.pccFamily.TabIndex = 111;
            // 
            // tlFamily
            // 
            this.tlFamily.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName2,
            this.colKeyId});
            this.tlFamily.DataSource = this.productFamilyViewBindingSource;
            this.tlFamily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlFamily.KeyFieldName = "KeyId";
            this.tlFamily.Location = new System.Drawing.Point(0, 0);
            this.tlFamily.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tlFamily.Name = "tlFamily";
            this.tlFamily.OptionsBehavior.AllowIncrementalSearch = true;
            this.tlFamily.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tlFamily.OptionsView.ShowCheckBoxes = true;
            this.tlFamily.OptionsView.ShowColumns = false;
            this.tlFamily.OptionsView.ShowIndicator = false;
            this.tlFamily.ParentFieldName = "ParentId";
            this.tlFamily.Size = new System.Drawing.Size(274, 357);
            this.tlFamily.TabIndex = 109;
            // 
            // colName2
            // 
            this.colName2.FieldName = "Name";
            this.colName2.MinWidth = 34;
            this.colName2.Name = "colName2";
            this.colName2.OptionsColumn.AllowEdit = false;
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 0;
            this.colName2.Width = 217;
            // 
            // colKeyId
            // 
            this.colKeyId.Caption = "Key Id";
            this.colKeyId.FieldName = "KeyId";
            this.colKeyId.Name = "colKeyId";
            // 
            // pceFeatures
            // 
            this.pceFeatures.Location = new System.Drawing.Point(339, 66);
            this.pceFeatures.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pceFeatures.Name = "pceFeatures";
            this.pceFeatures.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceFeatures.Properties.PopupControl = this.pccFeatures;
            this.pceFeatures.Size = new System.Drawing.Size(274, 22);
            this.pceFeatures.TabIndex = 9;
            this.pceFeatures.Visible = false;
            this.pceFeatures.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.pceFamilies_QueryDisplayText);
            this.pceFeatures.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.pceFeatures_Closed);
            // 
            // pccFeatures
            // 
            this.pccFeatures.Controls.Add(this.featuresFilterUserControl1);
            this.pccFeatures.Location = new System.Drawing.Point(23, 310);
            this.pccFeatures.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pccFeatures.Name = "pccFeatures";
            this.pccFeatures.Size = new System.Drawing.Size(283, 343);
            this.pccFeatures.TabIndex = 120;
            // 
            // featuresFilterUserControl1
            // 
            this.featuresFilterUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.featuresFilterUserControl1.Location = new System.Drawing.Point(0, 0);
            this.featuresFilterUserControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.featuresFilterUserControl1.Name = "featuresFilterUserControl1";
            this.featuresFilterUserControl1.Size = new System.Drawing.Size(283, 343);
            this.featuresFilterUserControl1.TabIndex = 0;
            // 
            // pceFamily
            // 
            this.pceFamily.Location = new System.Drawing.Point(339, 37);
            this.pceFamily.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pceFamily.Name = "pceFamily";
            this.pceFamily.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceFamily.Properties.PopupControl = this.pccFamily;
            this.pceFamily.Size = new System.Drawing.Size(274, 22);
            this.pceFamily.TabIndex = 9;
            this.pceFamily.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.pceFamilies_QueryDisplayText);
            this.pceFamily.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.pceFamily_CloseUp);
            this.pceFamily.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.pceFamilies_Closed);
            // 
            // lcFeatures
            // 
            this.lcFeatures.Location = new System.Drawing.Point(252, 71);
            this.lcFeatures.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lcFeatures.Name = "lcFeatures";
            this.lcFeatures.Size = new System.Drawing.Size(55, 16);
            this.lcFeatures.TabIndex = 8;
            this.lcFeatures.Text = "Features:";
            this.lcFeatures.Visible = false;
            // 
            // ccbeSeasonId
            // 
            this.ccbeSeasonId.EditValue = "";
            this.ccbeSeasonId.Location = new System.Drawing.Point(719, 65);
            this.ccbeSeasonId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeSeasonId.Name = "ccbeSeasonId";
            this.ccbeSeasonId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeSeasonId.Properties.IncrementalSearch = true;
            this.ccbeSeasonId.Size = new System.Drawing.Size(225, 22);
            this.ccbeSeasonId.TabIndex = 19;
            this.ccbeSeasonId.Tag = "P.SeasonId";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(252, 41);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(42, 16);
            this.labelControl31.TabIndex = 8;
            this.labelControl31.Text = "Family:";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 71);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(38, 16);
            this.labelControl29.TabIndex = 4;
            this.labelControl29.Text = "Name:";
            // 
            // textEditName
            // 
            this.textEditName.EditValue = "";
            this.textEditName.Location = new System.Drawing.Point(80, 66);
            this.textEditName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditName.Properties.Appearance.Options.UseForeColor = true;
            this.textEditName.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditName.Properties.DisplayFormat.FormatString = "p2";
            this.textEditName.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditName.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEditName.Size = new System.Drawing.Size(162, 22);
            this.textEditName.TabIndex = 5;
            this.textEditName.Tag = "P.Name";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 43);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(34, 16);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Code:";
            // 
            // textEditCode
            // 
            this.textEditCode.EditValue = "";
            this.textEditCode.Location = new System.Drawing.Point(80, 37);
            this.textEditCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditCode.Properties.Appearance.Options.UseForeColor = true;
            this.textEditCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditCode.Properties.DisplayFormat.FormatString = "p2";
            this.textEditCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCode.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEditCode.Size = new System.Drawing.Size(162, 22);
            this.textEditCode.TabIndex = 3;
            this.textEditCode.Tag = "P.Code";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(637, 14);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(51, 16);
            this.labelControl28.TabIndex = 12;
            this.labelControl28.Text = "Barcode:";
            // 
            // teBarcode
            // 
            this.teBarcode.Location = new System.Drawing.Point(719, 9);
            this.teBarcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teBarcode.Name = "teBarcode";
            this.teBarcode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teBarcode.Properties.Appearance.Options.UseForeColor = true;
            this.teBarcode.Properties.Appearance.Options.UseTextOptions = true;
            this.teBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teBarcode.Properties.DisplayFormat.FormatString = "p2";
            this.teBarcode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teBarcode.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.teBarcode.Size = new System.Drawing.Size(225, 22);
            this.teBarcode.TabIndex = 13;
            this.teBarcode.Tag = "P.Barcode";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(252, 14);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Line:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 14);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 16);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Product Id:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(637, 70);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(47, 16);
            this.labelControl13.TabIndex = 18;
            this.labelControl13.Text = "Season:";
            // 
            // textEditProductId
            // 
            this.textEditProductId.Location = new System.Drawing.Point(80, 9);
            this.textEditProductId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEditProductId.Name = "textEditProductId";
            this.textEditProductId.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditProductId.Properties.Appearance.Options.UseForeColor = true;
            this.textEditProductId.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditProductId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditProductId.Properties.DisplayFormat.FormatString = "p2";
            this.textEditProductId.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProductId.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEditProductId.Properties.Mask.EditMask = "____";
            this.textEditProductId.Properties.MaxLength = 4;
            this.textEditProductId.Size = new System.Drawing.Size(162, 22);
            this.textEditProductId.TabIndex = 1;
            this.textEditProductId.Tag = "P.ProductId";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(637, 43);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 16);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Price >:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(808, 41);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 16);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "Price <:";
            // 
            // simpleButtonAdvanced
            // 
            this.simpleButtonAdvanced.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAdvanced.Image")));
            this.simpleButtonAdvanced.Location = new System.Drawing.Point(129, 5);
            this.simpleButtonAdvanced.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonAdvanced.Name = "simpleButtonAdvanced";
            this.simpleButtonAdvanced.Size = new System.Drawing.Size(111, 34);
            this.simpleButtonAdvanced.TabIndex = 1;
            this.simpleButtonAdvanced.Text = "Advanced";
            this.simpleButtonAdvanced.Click += new System.EventHandler(this.simpleButtonAdvanced_Click);
            // 
            // producerLinesBindingSource
            // 
            this.producerLinesBindingSource.DataMember = "ProducerLines";
            this.producerLinesBindingSource.DataSource = this.productsDataSet;
            // 
            // productFamiliesBindingSource
            // 
            this.productFamiliesBindingSource.DataMember = "ProductFamilies";
            this.productFamiliesBindingSource.DataSource = this.productsDataSet;
            // 
            // seasonsBindingSource
            // 
            this.seasonsBindingSource.DataMember = "Seasons";
            this.seasonsBindingSource.DataSource = this.productsDataSet;
            // 
            // productSubfamiliesBindingSource
            // 
            this.productSubfamiliesBindingSource.DataMember = "ProductSubfamilies";
            this.productSubfamiliesBindingSource.DataSource = this.productsDataSet;
            // 
            // radioGroupPromo
            // 
            this.radioGroupPromo.Location = new System.Drawing.Point(104, 32);
            this.radioGroupPromo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioGroupPromo.Name = "radioGroupPromo";
            this.radioGroupPromo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radioGroupPromo.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPromo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All")});
            this.radioGroupPromo.Size = new System.Drawing.Size(184, 25);
            this.radioGroupPromo.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(3, 37);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(33, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Promo:";
            // 
            // groupControlAdvancedFilters
            // 
            this.groupControlAdvancedFilters.Controls.Add(this.groupControl1);
            this.groupControlAdvancedFilters.Controls.Add(this.pccFeatures);
            this.groupControlAdvancedFilters.Controls.Add(this.pccColor);
            this.groupControlAdvancedFilters.Controls.Add(this.pceSize);
            this.groupControlAdvancedFilters.Controls.Add(this.pceColor);
            this.groupControlAdvancedFilters.Controls.Add(this.teProductSupplierCode);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeCustomsCode);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeUnitOfMeasure);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeLinkage);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeVat);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeSupplier);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeProductType);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeAtribute4);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeAtribute3);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeAtribute2);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeAtribute1);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeAtribute0);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeOriginCountry);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeComposition);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeSeasonality);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeEvent);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeTheme);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeMaterial);
            this.groupControlAdvancedFilters.Controls.Add(this.ccbeProductGroups);
            this.groupControlAdvancedFilters.Controls.Add(this.luePriceList);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl6);
            this.groupControlAdvancedFilters.Controls.Add(this.lPriceList);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControlProductSupplierCode);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl25);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl20);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl21);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl19);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl18);
            this.groupControlAdvancedFilters.Controls.Add(this.panelProductAttributes);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl30);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl15);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl16);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl17);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl14);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl12);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl11);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl9);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl1);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControlLinkages);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControlSizeClass);
            this.groupControlAdvancedFilters.Controls.Add(this.lcSupplier);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControlVat);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControlProductType);
            this.groupControlAdvancedFilters.Controls.Add(this.radioGroupPromo);
            this.groupControlAdvancedFilters.Controls.Add(this.labelControl8);
            this.groupControlAdvancedFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlAdvancedFilters.Location = new System.Drawing.Point(0, 100);
            this.groupControlAdvancedFilters.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlAdvancedFilters.Name = "groupControlAdvancedFilters";
            this.groupControlAdvancedFilters.Size = new System.Drawing.Size(973, 434);
            this.groupControlAdvancedFilters.TabIndex = 2;
            this.groupControlAdvancedFilters.Text = "Advanced Filters";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelContainer);
            this.groupControl1.Controls.Add(this.gridLookUpEditContainer);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(2, 353);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(969, 79);
            this.groupControl1.TabIndex = 44;
            this.groupControl1.Text = "Styles";
            // 
            // labelContainer
            // 
            this.labelContainer.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelContainer.Location = new System.Drawing.Point(38, 43);
            this.labelContainer.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelContainer.Name = "labelContainer";
            this.labelContainer.Size = new System.Drawing.Size(48, 13);
            this.labelContainer.TabIndex = 0;
            this.labelContainer.Text = "Container:";
            // 
            // gridLookUpEditContainer
            // 
            this.gridLookUpEditContainer.Location = new System.Drawing.Point(104, 39);
            this.gridLookUpEditContainer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookUpEditContainer.Name = "gridLookUpEditContainer";
            this.gridLookUpEditContainer.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookUpEditContainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditContainer.Properties.DataSource = this.productContainersBindingSource;
            this.gridLookUpEditContainer.Properties.DisplayMember = "Container";
            this.gridLookUpEditContainer.Properties.NullText = "";
            this.gridLookUpEditContainer.Properties.ValueMember = "ProductContainerId";
            this.gridLookUpEditContainer.Properties.View = this.gridView28;
            this.gridLookUpEditContainer.Size = new System.Drawing.Size(184, 22);
            this.gridLookUpEditContainer.TabIndex = 1;
            // 
            // productContainersBindingSource
            // 
            this.productContainersBindingSource.DataMember = "ProductContainers";
            this.productContainersBindingSource.DataSource = this.productsDataSet;
            // 
            // gridView28
            // 
            this.gridView28.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductContainerId,
            this.colContainer});
            this.gridView28.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView28.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView28.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView28.OptionsView.ShowGroupPanel = false;
            // 
            // pccColor
            // 
            this.pccColor.Controls.Add(this.tlColor);
            this.pccColor.Controls.Add(this.treeList2);
            this.pccColor.Location = new System.Drawing.Point(322, 342);
            this.pccColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pccColor.Name = "pccColor";
            this.pccColor.Size = new System.Drawing.Size(274, 357);
            this.pccColor.TabIndex = 119;
            // 
            // tlColor
            // 
            this.tlColor.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colColorName,
            this.colColorKeyId});
            this.tlColor.DataSource = this.productColorsViewBindingSource;
            this.tlColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlColor.KeyFieldName = "KeyId";
            this.tlColor.Location = new System.Drawing.Point(0, 0);
            this.tlColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tlColor.Name = "tlColor";
            this.tlColor.OptionsBehavior.AllowIncrementalSearch = true;
            this.tlColor.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tlColor.OptionsView.ShowCheckBoxes = true;
            this.tlColor.OptionsView.ShowColumns = false;
            this.tlColor.OptionsView.ShowIndicator = false;
            this.tlColor.ParentFieldName = "ParentId";
            this.tlColor.Size = new System.Drawing.Size(274, 357);
            this.tlColor.TabIndex = 0;
            // 
            // colColorName
            // 
            this.colColorName.FieldName = "Name";
            this.colColorName.MinWidth = 34;
            this.colColorName.Name = "colColorName";
            this.colColorName.OptionsColumn.AllowEdit = false;
            this.colColorName.Visible = true;
            this.colColorName.VisibleIndex = 0;
            this.colColorName.Width = 233;
            // 
            // colColorKeyId
            // 
            this.colColorKeyId.Caption = "Key Id";
            this.colColorKeyId.FieldName = "KeyId";
            this.colColorKeyId.Name = "colColorKeyId";
            // 
            // productColorsViewBindingSource
            // 
            this.productColorsViewBindingSource.DataMember = "ProductColorsView";
            this.productColorsViewBindingSource.DataSource = this.productsDataSet;
            // 
            // treeList2
            // 
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3,
            this.treeListColumn4});
            this.treeList2.DataSource = this.productFamilyViewBindingSource;
            this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList2.KeyFieldName = "KeyId";
            this.treeList2.Location = new System.Drawing.Point(0, 0);
            this.treeList2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeList2.Name = "treeList2";
            this.treeList2.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList2.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList2.OptionsView.ShowCheckBoxes = true;
            this.treeList2.OptionsView.ShowColumns = false;
            this.treeList2.OptionsView.ShowIndicator = false;
            this.treeList2.ParentFieldName = "ParentId";
            this.treeList2.Size = new System.Drawing.Size(274, 357);
            this.treeList2.TabIndex = 109;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.FieldName = "Name";
            this.treeListColumn3.MinWidth = 34;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 217;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Key Id";
            this.treeListColumn4.FieldName = "KeyId";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // pceSize
            // 
            this.pceSize.Location = new System.Drawing.Point(104, 155);
            this.pceSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pceSize.Name = "pceSize";
            this.pceSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceSize.Properties.PopupControl = this.pccSizes;
            this.pceSize.Size = new System.Drawing.Size(184, 22);
            this.pceSize.TabIndex = 5;
            this.pceSize.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.pceSize_Closed);
            // 
            // pccSizes
            // 
            this.pccSizes.Controls.Add(this.tlSizez);
            this.pccSizes.Location = new System.Drawing.Point(0, 110);
            this.pccSizes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pccSizes.Name = "pccSizes";
            this.pccSizes.Size = new System.Drawing.Size(232, 257);
            this.pccSizes.TabIndex = 2;
            // 
            // tlSizez
            // 
            this.tlSizez.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5,
            this.treeListColumn6});
            this.tlSizez.DataSource = this.productSizesViewBindingSource;
            this.tlSizez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSizez.KeyFieldName = "KeyId";
            this.tlSizez.Location = new System.Drawing.Point(0, 0);
            this.tlSizez.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tlSizez.Name = "tlSizez";
            this.tlSizez.OptionsBehavior.AllowIncrementalSearch = true;
            this.tlSizez.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tlSizez.OptionsView.ShowCheckBoxes = true;
            this.tlSizez.OptionsView.ShowColumns = false;
            this.tlSizez.OptionsView.ShowIndicator = false;
            this.tlSizez.ParentFieldName = "ParentId";
            this.tlSizez.Size = new System.Drawing.Size(232, 257);
            this.tlSizez.TabIndex = 1;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.FieldName = "Name";
            this.treeListColumn5.MinWidth = 34;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            this.treeListColumn5.Width = 233;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Key Id";
            this.treeListColumn6.FieldName = "KeyId";
            this.treeListColumn6.Name = "treeListColumn6";
            // 
            // productSizesViewBindingSource
            // 
            this.productSizesViewBindingSource.DataMember = "ProductSizesView";
            this.productSizesViewBindingSource.DataSource = this.productsDataSet;
            // 
            // pceColor
            // 
            this.pceColor.Location = new System.Drawing.Point(104, 95);
            this.pceColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pceColor.Name = "pceColor";
            this.pceColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceColor.Properties.PopupControl = this.pccColor;
            this.pceColor.Size = new System.Drawing.Size(184, 22);
            this.pceColor.TabIndex = 5;
            this.pceColor.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.pceColor_Closed);
            // 
            // teProductSupplierCode
            // 
            this.teProductSupplierCode.Location = new System.Drawing.Point(429, 247);
            this.teProductSupplierCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teProductSupplierCode.Name = "teProductSupplierCode";
            this.teProductSupplierCode.Size = new System.Drawing.Size(184, 22);
            this.teProductSupplierCode.TabIndex = 33;
            // 
            // ccbeCustomsCode
            // 
            this.ccbeCustomsCode.EditValue = "";
            this.ccbeCustomsCode.Location = new System.Drawing.Point(104, 247);
            this.ccbeCustomsCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeCustomsCode.Name = "ccbeCustomsCode";
            this.ccbeCustomsCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeCustomsCode.Properties.IncrementalSearch = true;
            this.ccbeCustomsCode.Size = new System.Drawing.Size(184, 22);
            this.ccbeCustomsCode.TabIndex = 15;
            this.ccbeCustomsCode.Tag = "CC.CustomsCodeId";
            // 
            // ccbeUnitOfMeasure
            // 
            this.ccbeUnitOfMeasure.EditValue = "";
            this.ccbeUnitOfMeasure.Location = new System.Drawing.Point(104, 217);
            this.ccbeUnitOfMeasure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeUnitOfMeasure.Name = "ccbeUnitOfMeasure";
            this.ccbeUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeUnitOfMeasure.Properties.IncrementalSearch = true;
            this.ccbeUnitOfMeasure.Size = new System.Drawing.Size(184, 22);
            this.ccbeUnitOfMeasure.TabIndex = 13;
            this.ccbeUnitOfMeasure.Tag = "UM.UnitOfMeasureId";
            // 
            // ccbeLinkage
            // 
            this.ccbeLinkage.EditValue = "";
            this.ccbeLinkage.Location = new System.Drawing.Point(104, 186);
            this.ccbeLinkage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeLinkage.Name = "ccbeLinkage";
            this.ccbeLinkage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeLinkage.Properties.IncrementalSearch = true;
            this.ccbeLinkage.Size = new System.Drawing.Size(184, 22);
            this.ccbeLinkage.TabIndex = 11;
            this.ccbeLinkage.Tag = "L.LinkageId";
            // 
            // ccbeVat
            // 
            this.ccbeVat.EditValue = "";
            this.ccbeVat.Location = new System.Drawing.Point(104, 124);
            this.ccbeVat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeVat.Name = "ccbeVat";
            this.ccbeVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeVat.Properties.IncrementalSearch = true;
            this.ccbeVat.Size = new System.Drawing.Size(184, 22);
            this.ccbeVat.TabIndex = 7;
            this.ccbeVat.Tag = "V.VatId";
            // 
            // ccbeSupplier
            // 
            this.ccbeSupplier.EditValue = "";
            this.ccbeSupplier.Location = new System.Drawing.Point(429, 279);
            this.ccbeSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeSupplier.Name = "ccbeSupplier";
            this.ccbeSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeSupplier.Properties.IncrementalSearch = true;
            this.ccbeSupplier.Size = new System.Drawing.Size(184, 22);
            this.ccbeSupplier.TabIndex = 3;
            this.ccbeSupplier.Tag = "";
            // 
            // ccbeProductType
            // 
            this.ccbeProductType.EditValue = "";
            this.ccbeProductType.Location = new System.Drawing.Point(104, 63);
            this.ccbeProductType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeProductType.Name = "ccbeProductType";
            this.ccbeProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeProductType.Properties.IncrementalSearch = true;
            this.ccbeProductType.Size = new System.Drawing.Size(184, 22);
            this.ccbeProductType.TabIndex = 3;
            this.ccbeProductType.Tag = "PT.ProductTypeId";
            // 
            // ccbeAtribute4
            // 
            this.ccbeAtribute4.EditValue = "";
            this.ccbeAtribute4.Location = new System.Drawing.Point(761, 155);
            this.ccbeAtribute4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute4.Name = "ccbeAtribute4";
            this.ccbeAtribute4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute4.Properties.IncrementalSearch = true;
            this.ccbeAtribute4.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute4.TabIndex = 43;
            this.ccbeAtribute4.Tag = "PA4.ProductAttribute4Id";
            // 
            // ccbeAtribute3
            // 
            this.ccbeAtribute3.EditValue = "";
            this.ccbeAtribute3.Location = new System.Drawing.Point(761, 124);
            this.ccbeAtribute3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute3.Name = "ccbeAtribute3";
            this.ccbeAtribute3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute3.Properties.IncrementalSearch = true;
            this.ccbeAtribute3.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute3.TabIndex = 41;
            this.ccbeAtribute3.Tag = "PA3.ProductAttribute3Id";
            // 
            // ccbeAtribute2
            // 
            this.ccbeAtribute2.EditValue = "";
            this.ccbeAtribute2.Location = new System.Drawing.Point(761, 94);
            this.ccbeAtribute2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute2.Name = "ccbeAtribute2";
            this.ccbeAtribute2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute2.Properties.IncrementalSearch = true;
            this.ccbeAtribute2.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute2.TabIndex = 39;
            this.ccbeAtribute2.Tag = "PA2.ProductAttribute2Id";
            // 
            // ccbeAtribute1
            // 
            this.ccbeAtribute1.EditValue = "";
            this.ccbeAtribute1.Location = new System.Drawing.Point(761, 63);
            this.ccbeAtribute1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute1.Name = "ccbeAtribute1";
            this.ccbeAtribute1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute1.Properties.IncrementalSearch = true;
            this.ccbeAtribute1.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute1.TabIndex = 37;
            this.ccbeAtribute1.Tag = "PA1.ProductAttribute1Id";
            // 
            // ccbeAtribute0
            // 
            this.ccbeAtribute0.EditValue = "";
            this.ccbeAtribute0.Location = new System.Drawing.Point(761, 32);
            this.ccbeAtribute0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute0.Name = "ccbeAtribute0";
            this.ccbeAtribute0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute0.Properties.IncrementalSearch = true;
            this.ccbeAtribute0.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute0.TabIndex = 35;
            this.ccbeAtribute0.Tag = "PA0.ProductAttribute0Id";
            // 
            // ccbeOriginCountry
            // 
            this.ccbeOriginCountry.Location = new System.Drawing.Point(429, 217);
            this.ccbeOriginCountry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeOriginCountry.Name = "ccbeOriginCountry";
            this.ccbeOriginCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeOriginCountry.Properties.IncrementalSearch = true;
            this.ccbeOriginCountry.Size = new System.Drawing.Size(184, 22);
            this.ccbeOriginCountry.TabIndex = 31;
            this.ccbeOriginCountry.Tag = "OC.OriginCountryId";
            // 
            // ccbeComposition
            // 
            this.ccbeComposition.Location = new System.Drawing.Point(429, 186);
            this.ccbeComposition.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeComposition.Name = "ccbeComposition";
            this.ccbeComposition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeComposition.Properties.IncrementalSearch = true;
            this.ccbeComposition.Size = new System.Drawing.Size(184, 22);
            this.ccbeComposition.TabIndex = 29;
            this.ccbeComposition.Tag = "C.CompositionId";
            // 
            // ccbeSeasonality
            // 
            this.ccbeSeasonality.Location = new System.Drawing.Point(429, 155);
            this.ccbeSeasonality.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeSeasonality.Name = "ccbeSeasonality";
            this.ccbeSeasonality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeSeasonality.Properties.IncrementalSearch = true;
            this.ccbeSeasonality.Size = new System.Drawing.Size(184, 22);
            this.ccbeSeasonality.TabIndex = 27;
            this.ccbeSeasonality.Tag = "S.SeasonalityId";
            // 
            // ccbeEvent
            // 
            this.ccbeEvent.Location = new System.Drawing.Point(429, 124);
            this.ccbeEvent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeEvent.Name = "ccbeEvent";
            this.ccbeEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeEvent.Properties.IncrementalSearch = true;
            this.ccbeEvent.Size = new System.Drawing.Size(184, 22);
            this.ccbeEvent.TabIndex = 25;
            this.ccbeEvent.Tag = "E.EventId";
            // 
            // ccbeTheme
            // 
            this.ccbeTheme.Location = new System.Drawing.Point(429, 94);
            this.ccbeTheme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeTheme.Name = "ccbeTheme";
            this.ccbeTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeTheme.Properties.IncrementalSearch = true;
            this.ccbeTheme.Size = new System.Drawing.Size(184, 22);
            this.ccbeTheme.TabIndex = 23;
            this.ccbeTheme.Tag = "T.ThemeId";
            // 
            // ccbeMaterial
            // 
            this.ccbeMaterial.Location = new System.Drawing.Point(429, 63);
            this.ccbeMaterial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeMaterial.Name = "ccbeMaterial";
            this.ccbeMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeMaterial.Properties.IncrementalSearch = true;
            this.ccbeMaterial.Size = new System.Drawing.Size(184, 22);
            this.ccbeMaterial.TabIndex = 21;
            this.ccbeMaterial.Tag = "M.MaterialId";
            // 
            // ccbeProductGroups
            // 
            this.ccbeProductGroups.EditValue = "";
            this.ccbeProductGroups.Location = new System.Drawing.Point(429, 32);
            this.ccbeProductGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeProductGroups.Name = "ccbeProductGroups";
            this.ccbeProductGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeProductGroups.Properties.IncrementalSearch = true;
            this.ccbeProductGroups.Size = new System.Drawing.Size(184, 22);
            this.ccbeProductGroups.TabIndex = 19;
            this.ccbeProductGroups.Tag = "PG.ProductGroupId";
            // 
            // luePriceList
            // 
            this.luePriceList.Location = new System.Drawing.Point(104, 278);
            this.luePriceList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.luePriceList.Name = "luePriceList";
            this.luePriceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePriceList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PricelistId", "Pricelist Id", 7, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.luePriceList.Properties.DataSource = this.priceListsBindingSource;
            this.luePriceList.Properties.DisplayMember = "Name";
            this.luePriceList.Properties.NullText = "";
            this.luePriceList.Properties.ValueMember = "PricelistId";
            this.luePriceList.Size = new System.Drawing.Size(184, 22);
            this.luePriceList.TabIndex = 17;
            // 
            // priceListsBindingSource
            // 
            this.priceListsBindingSource.DataMember = "PriceLists";
            this.priceListsBindingSource.DataSource = this.productsDataSet;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(322, 37);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Product Group:";
            // 
            // lPriceList
            // 
            this.lPriceList.Location = new System.Drawing.Point(3, 283);
            this.lPriceList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lPriceList.Name = "lPriceList";
            this.lPriceList.Size = new System.Drawing.Size(51, 16);
            this.lPriceList.TabIndex = 16;
            this.lPriceList.Text = "Price List";
            // 
            // labelControlProductSupplierCode
            // 
            this.labelControlProductSupplierCode.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControlProductSupplierCode.Location = new System.Drawing.Point(322, 252);
            this.labelControlProductSupplierCode.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControlProductSupplierCode.Name = "labelControlProductSupplierCode";
            this.labelControlProductSupplierCode.Size = new System.Drawing.Size(69, 13);
            this.labelControlProductSupplierCode.TabIndex = 32;
            this.labelControlProductSupplierCode.Text = "Supplier Code:";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl25.Location = new System.Drawing.Point(628, 165);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(51, 13);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "Attribute 4:";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(628, 133);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(51, 13);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "Attribute 3:";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(628, 101);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(51, 13);
            this.labelControl21.TabIndex = 38;
            this.labelControl21.Text = "Attribute 2:";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl19.Location = new System.Drawing.Point(628, 69);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(51, 13);
            this.labelControl19.TabIndex = 36;
            this.labelControl19.Text = "Attribute 1:";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl18.Location = new System.Drawing.Point(628, 37);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(51, 13);
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Text = "Attribute 0:";
            // 
            // panelProductAttributes
            // 
            this.panelProductAttributes.Controls.Add(this.pccSizes);
            this.panelProductAttributes.Controls.Add(this.ccbeAtribute9);
            this.panelProductAttributes.Controls.Add(this.ccbeAtribute8);
            this.panelProductAttributes.Controls.Add(this.ccbeAtribute7);
            this.panelProductAttributes.Controls.Add(this.ccbeAtribute6);
            this.panelProductAttributes.Controls.Add(this.ccbeAtribute5);
            this.panelProductAttributes.Controls.Add(this.labelControl27);
            this.panelProductAttributes.Controls.Add(this.labelControl26);
            this.panelProductAttributes.Controls.Add(this.labelControl22);
            this.panelProductAttributes.Controls.Add(this.labelControl23);
            this.panelProductAttributes.Controls.Add(this.labelControl24);
            this.panelProductAttributes.Location = new System.Drawing.Point(621, 185);
            this.panelProductAttributes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelProductAttributes.Name = "panelProductAttributes";
            this.panelProductAttributes.Size = new System.Drawing.Size(338, 166);
            this.panelProductAttributes.TabIndex = 44;
            // 
            // ccbeAtribute9
            // 
            this.ccbeAtribute9.EditValue = "";
            this.ccbeAtribute9.Location = new System.Drawing.Point(140, 122);
            this.ccbeAtribute9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute9.Name = "ccbeAtribute9";
            this.ccbeAtribute9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute9.Properties.IncrementalSearch = true;
            this.ccbeAtribute9.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute9.TabIndex = 9;
            this.ccbeAtribute9.Tag = "PA9.ProductAttribute9Id";
            // 
            // ccbeAtribute8
            // 
            this.ccbeAtribute8.EditValue = "";
            this.ccbeAtribute8.Location = new System.Drawing.Point(140, 92);
            this.ccbeAtribute8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute8.Name = "ccbeAtribute8";
            this.ccbeAtribute8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute8.Properties.IncrementalSearch = true;
            this.ccbeAtribute8.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute8.TabIndex = 7;
            this.ccbeAtribute8.Tag = "PA8.ProductAttribute8Id";
            // 
            // ccbeAtribute7
            // 
            this.ccbeAtribute7.EditValue = "";
            this.ccbeAtribute7.Location = new System.Drawing.Point(140, 60);
            this.ccbeAtribute7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute7.Name = "ccbeAtribute7";
            this.ccbeAtribute7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute7.Properties.IncrementalSearch = true;
            this.ccbeAtribute7.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute7.TabIndex = 5;
            this.ccbeAtribute7.Tag = "PA7.ProductAttribute7Id";
            // 
            // ccbeAtribute6
            // 
            this.ccbeAtribute6.EditValue = "";
            this.ccbeAtribute6.Location = new System.Drawing.Point(140, 33);
            this.ccbeAtribute6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute6.Name = "ccbeAtribute6";
            this.ccbeAtribute6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute6.Properties.IncrementalSearch = true;
            this.ccbeAtribute6.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute6.TabIndex = 3;
            this.ccbeAtribute6.Tag = "PA6.ProductAttribute6Id";
            // 
            // ccbeAtribute5
            // 
            this.ccbeAtribute5.EditValue = "";
            this.ccbeAtribute5.Location = new System.Drawing.Point(140, 4);
            this.ccbeAtribute5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbeAtribute5.Name = "ccbeAtribute5";
            this.ccbeAtribute5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeAtribute5.Properties.IncrementalSearch = true;
            this.ccbeAtribute5.Size = new System.Drawing.Size(184, 22);
            this.ccbeAtribute5.TabIndex = 2;
            this.ccbeAtribute5.Tag = "PA5.ProductAttribute5Id";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl27.Location = new System.Drawing.Point(7, 123);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(51, 13);
            this.labelControl27.TabIndex = 8;
            this.labelControl27.Text = "Attribute 9:";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl26.Location = new System.Drawing.Point(7, 94);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(51, 13);
            this.labelControl26.TabIndex = 6;
            this.labelControl26.Text = "Attribute 8:";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl22.Location = new System.Drawing.Point(7, 64);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(51, 13);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Text = "Attribute 7:";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl23.Location = new System.Drawing.Point(7, 34);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(51, 13);
            this.labelControl23.TabIndex = 2;
            this.labelControl23.Text = "Attribute 6:";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl24.Location = new System.Drawing.Point(7, 5);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(51, 13);
            this.labelControl24.TabIndex = 4;
            this.labelControl24.Text = "Attribute 5:";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl30.Location = new System.Drawing.Point(3, 98);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(59, 13);
            this.labelControl30.TabIndex = 4;
            this.labelControl30.Text = "Color Group:";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(3, 252);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(66, 13);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "Custom Code:";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(322, 222);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(69, 13);
            this.labelControl16.TabIndex = 30;
            this.labelControl16.Text = "Origin Country:";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(322, 191);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 13);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "Composition:";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(322, 160);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(57, 13);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "Seasonality:";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(322, 129);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(31, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "Event:";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(322, 98);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Theme:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(322, 68);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(40, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "Material:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(3, 222);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Unit of Measure:";
            // 
            // labelControlLinkages
            // 
            this.labelControlLinkages.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControlLinkages.Location = new System.Drawing.Point(3, 191);
            this.labelControlLinkages.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControlLinkages.Name = "labelControlLinkages";
            this.labelControlLinkages.Size = new System.Drawing.Size(41, 13);
            this.labelControlLinkages.TabIndex = 10;
            this.labelControlLinkages.Text = "Linkage:";
            // 
            // labelControlSizeClass
            // 
            this.labelControlSizeClass.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControlSizeClass.Location = new System.Drawing.Point(3, 160);
            this.labelControlSizeClass.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControlSizeClass.Name = "labelControlSizeClass";
            this.labelControlSizeClass.Size = new System.Drawing.Size(51, 13);
            this.labelControlSizeClass.TabIndex = 8;
            this.labelControlSizeClass.Text = "Size Class:";
            // 
            // lcSupplier
            // 
            this.lcSupplier.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcSupplier.Location = new System.Drawing.Point(322, 284);
            this.lcSupplier.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lcSupplier.Name = "lcSupplier";
            this.lcSupplier.Size = new System.Drawing.Size(44, 13);
            this.lcSupplier.TabIndex = 2;
            this.lcSupplier.Text = "Supplier :";
            // 
            // labelControlVat
            // 
            this.labelControlVat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControlVat.Location = new System.Drawing.Point(3, 129);
            this.labelControlVat.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControlVat.Name = "labelControlVat";
            this.labelControlVat.Size = new System.Drawing.Size(19, 13);
            this.labelControlVat.TabIndex = 6;
            this.labelControlVat.Text = "Vat:";
            // 
            // labelControlProductType
            // 
            this.labelControlProductType.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControlProductType.Location = new System.Drawing.Point(3, 68);
            this.labelControlProductType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelControlProductType.Name = "labelControlProductType";
            this.labelControlProductType.Size = new System.Drawing.Size(67, 13);
            this.labelControlProductType.TabIndex = 2;
            this.labelControlProductType.Text = "Product Type:";
            // 
            // productAttributes4BindingSource
            // 
            this.productAttributes4BindingSource.DataMember = "ProductAttributes4";
            this.productAttributes4BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes3BindingSource
            // 
            this.productAttributes3BindingSource.DataMember = "ProductAttributes3";
            this.productAttributes3BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes2BindingSource
            // 
            this.productAttributes2BindingSource.DataMember = "ProductAttributes2";
            this.productAttributes2BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes1BindingSource
            // 
            this.productAttributes1BindingSource.DataMember = "ProductAttributes1";
            this.productAttributes1BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes0BindingSource
            // 
            this.productAttributes0BindingSource.DataMember = "ProductAttributes0";
            this.productAttributes0BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes9BindingSource
            // 
            this.productAttributes9BindingSource.DataMember = "ProductAttributes9";
            this.productAttributes9BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes8BindingSource
            // 
            this.productAttributes8BindingSource.DataMember = "ProductAttributes8";
            this.productAttributes8BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes7BindingSource
            // 
            this.productAttributes7BindingSource.DataMember = "ProductAttributes7";
            this.productAttributes7BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes6BindingSource
            // 
            this.productAttributes6BindingSource.DataMember = "ProductAttributes6";
            this.productAttributes6BindingSource.DataSource = this.productsDataSet;
            // 
            // productAttributes5BindingSource
            // 
            this.productAttributes5BindingSource.DataMember = "ProductAttributes5";
            this.productAttributes5BindingSource.DataSource = this.productsDataSet;
            // 
            // originCountriesBindingSource
            // 
            this.originCountriesBindingSource.DataMember = "OriginCountries";
            this.originCountriesBindingSource.DataSource = this.productsDataSet;
            // 
            // compositionsBindingSource
            // 
            this.compositionsBindingSource.DataMember = "Compositions";
            this.compositionsBindingSource.DataSource = this.productsDataSet;
            // 
            // seasonalitiesBindingSource
            // 
            this.seasonalitiesBindingSource.DataMember = "Seasonalities";
            this.seasonalitiesBindingSource.DataSource = this.productsDataSet;
            // 
            // eventsBindingSource
            // 
            this.eventsBindingSource.DataMember = "Events";
            this.eventsBindingSource.DataSource = this.productsDataSet;
            // 
            // themesBindingSource
            // 
            this.themesBindingSource.DataMember = "Themes";
            this.themesBindingSource.DataSource = this.productsDataSet;
            // 
            // productGroupsBindingSource
            // 
            this.productGroupsBindingSource.DataMember = "ProductGroups";
            this.productGroupsBindingSource.DataSource = this.productsDataSet;
            // 
            // materialsBindingSource
            // 
            this.materialsBindingSource.DataMember = "Materials";
            this.materialsBindingSource.DataSource = this.productsDataSet;
            // 
            // colorGroupsBindingSource
            // 
            this.colorGroupsBindingSource.DataMember = "ColorGroups";
            this.colorGroupsBindingSource.DataSource = this.productsDataSet;
            // 
            // customsCodesBindingSource
            // 
            this.customsCodesBindingSource.DataMember = "CustomsCodes";
            this.customsCodesBindingSource.DataSource = this.productsDataSet;
            // 
            // unitsOfMeasureBindingSource
            // 
            this.unitsOfMeasureBindingSource.DataMember = "UnitsOfMeasure";
            this.unitsOfMeasureBindingSource.DataSource = this.productsDataSet;
            // 
            // linkagesBindingSource
            // 
            this.linkagesBindingSource.DataMember = "Linkages";
            this.linkagesBindingSource.DataSource = this.productsDataSet;
            // 
            // sizeClassesBindingSource
            // 
            this.sizeClassesBindingSource.DataMember = "SizeClasses";
            this.sizeClassesBindingSource.DataSource = this.productsDataSet;
            // 
            // vatsBindingSource
            // 
            this.vatsBindingSource.DataMember = "Vats";
            this.vatsBindingSource.DataSource = this.productsDataSet;
            // 
            // productTypesBindingSource
            // 
            this.productTypesBindingSource.DataMember = "ProductTypes";
            this.productTypesBindingSource.DataSource = this.productsDataSet;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOk.Image")));
            this.simpleButtonOk.Location = new System.Drawing.Point(731, 5);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(111, 34);
            this.simpleButtonOk.TabIndex = 2;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Image")));
            this.simpleButtonCancel.Location = new System.Drawing.Point(848, 5);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(111, 34);
            this.simpleButtonCancel.TabIndex = 3;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonClearFilters);
            this.panel1.Controls.Add(this.simpleButtonCancel);
            this.panel1.Controls.Add(this.simpleButtonOk);
            this.panel1.Controls.Add(this.simpleButtonAdvanced);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 534);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(973, 43);
            this.panel1.TabIndex = 2;
            // 
            // simpleButtonClearFilters
            // 
            this.simpleButtonClearFilters.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonClearFilters.Image")));
            this.simpleButtonClearFilters.Location = new System.Drawing.Point(12, 5);
            this.simpleButtonClearFilters.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonClearFilters.Name = "simpleButtonClearFilters";
            this.simpleButtonClearFilters.Size = new System.Drawing.Size(111, 34);
            this.simpleButtonClearFilters.TabIndex = 0;
            this.simpleButtonClearFilters.Text = "Reset";
            this.simpleButtonClearFilters.Click += new System.EventHandler(this.simpleButtonClearFilters_Click);
            // 
            // producerLinesTableAdapter
            // 
            this.producerLinesTableAdapter.ClearBeforeFill = true;
            // 
            // seasonsTableAdapter
            // 
            this.seasonsTableAdapter.ClearBeforeFill = true;
            // 
            // productSubfamiliesTableAdapter
            // 
            this.productSubfamiliesTableAdapter.ClearBeforeFill = true;
            // 
            // productTypesTableAdapter
            // 
            this.productTypesTableAdapter.ClearBeforeFill = true;
            // 
            // vatsTableAdapter
            // 
            this.vatsTableAdapter.ClearBeforeFill = true;
            // 
            // sizeClassesTableAdapter
            // 
            this.sizeClassesTableAdapter.ClearBeforeFill = true;
            // 
            // linkagesTableAdapter
            // 
            this.linkagesTableAdapter.ClearBeforeFill = true;
            // 
            // unitsOfMeasureTableAdapter
            // 
            this.unitsOfMeasureTableAdapter.ClearBeforeFill = true;
            // 
            // productGroupsTableAdapter
            // 
            this.productGroupsTableAdapter.ClearBeforeFill = true;
            // 
            // materialsTableAdapter
            // 
            this.materialsTableAdapter.ClearBeforeFill = true;
            // 
            // themesTableAdapter
            // 
            this.themesTableAdapter.ClearBeforeFill = true;
            // 
            // eventsTableAdapter
            // 
            this.eventsTableAdapter.ClearBeforeFill = true;
            // 
            // seasonalitiesTableAdapter
            // 
            this.seasonalitiesTableAdapter.ClearBeforeFill = true;
            // 
            // compositionsTableAdapter
            // 
            this.compositionsTableAdapter.ClearBeforeFill = true;
            // 
            // originCountriesTableAdapter
            // 
            this.originCountriesTableAdapter.ClearBeforeFill = true;
            // 
            // customsCodesTableAdapter
            // 
            this.customsCodesTableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes0TableAdapter
            // 
            this.productAttributes0TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes1TableAdapter
            // 
            this.productAttributes1TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes2TableAdapter
            // 
            this.productAttributes2TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes3TableAdapter
            // 
            this.productAttributes3TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes4TableAdapter
            // 
            this.productAttributes4TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes5TableAdapter
            // 
            this.productAttributes5TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes6TableAdapter
            // 
            this.productAttributes6TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes7TableAdapter
            // 
            this.productAttributes7TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes8TableAdapter
            // 
            this.productAttributes8TableAdapter.ClearBeforeFill = true;
            // 
            // productAttributes9TableAdapter
            // 
            this.productAttributes9TableAdapter.ClearBeforeFill = true;
            // 
            // colorGroupsTableAdapter
            // 
            this.colorGroupsTableAdapter.ClearBeforeFill = true;
            // 
            // productFamiliesTableAdapter
            // 
            this.productFamiliesTableAdapter.ClearBeforeFill = true;
            // 
            // productContainersTableAdapter
            // 
            this.productContainersTableAdapter.ClearBeforeFill = true;
            // 
            // priceListsTableAdapter
            // 
            this.priceListsTableAdapter.ClearBeforeFill = true;
            // 
            // productsDataSetBindingSource
            // 
            this.productsDataSetBindingSource.DataSource = this.productsDataSet;
            this.productsDataSetBindingSource.Position = 0;
            // 
            // unitOfWorkProductsFilter
            // 
            this.unitOfWorkProductsFilter.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.unitOfWorkProductsFilter.TrackPropertiesModifications = false;
            // 
            // labelDataSet1
            // 
            this.labelDataSet1.DataSetName = "LabelDataSet";
            this.labelDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // productsViewBindingSource
            // 
            this.productsViewBindingSource.DataMember = "ProductsView";
            this.productsViewBindingSource.DataSource = this.productsDataSet;
            // 
            // productsViewTableAdapter
            // 
            this.productsViewTableAdapter.ClearBeforeFill = true;
            // 
            // productFamilyViewTableAdapter
            // 
            this.productFamilyViewTableAdapter.ClearBeforeFill = true;
            // 
            // producerLinesViewTableAdapter
            // 
            this.producerLinesViewTableAdapter.ClearBeforeFill = true;
            // 
            // productColorsViewTableAdapter
            // 
            this.productColorsViewTableAdapter.ClearBeforeFill = true;
            // 
            // productSizesViewTableAdapter
            // 
            this.productSizesViewTableAdapter.ClearBeforeFill = true;
            // 
            // colProductContainerId
            // 
            this.colProductContainerId.FieldName = "ProductContainerId";
            this.colProductContainerId.Name = "colProductContainerId";
            // 
            // colContainer
            // 
            this.colContainer.FieldName = "Container";
            this.colContainer.Name = "colContainer";
            this.colContainer.Visible = true;
            this.colContainer.VisibleIndex = 0;
            // 
            // ProductsFilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 577);
            this.Controls.Add(this.groupControlAdvancedFilters);
            this.Controls.Add(this.panelControlMainFilters);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductsFilterForm";
            this.Text = "Products Filter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductsFilterForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceLT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceGT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainFilters)).EndInit();
            this.panelControlMainFilters.ResumeLayout(false);
            this.panelControlMainFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pccLine)).EndInit();
            this.pccLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerLinesViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFamilyViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccFamily)).EndInit();
            this.pccFamily.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceFeatures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccFeatures)).EndInit();
            this.pccFeatures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pceFamily.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSeasonId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerLinesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFamiliesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSubfamiliesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPromo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAdvancedFilters)).EndInit();
            this.groupControlAdvancedFilters.ResumeLayout(false);
            this.groupControlAdvancedFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditContainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productContainersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccColor)).EndInit();
            this.pccColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productColorsViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccSizes)).EndInit();
            this.pccSizes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlSizez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSizesViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductSupplierCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeCustomsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeUnitOfMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeLinkage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeOriginCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeComposition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSeasonality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeTheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeProductGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListsBindingSource)).EndInit();
            this.panelProductAttributes.ResumeLayout(false);
            this.panelProductAttributes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeAtribute5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes0BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes9BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes8BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes7BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes6BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productAttributes5BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.originCountriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonalitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.themesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customsCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsOfMeasureBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeClassesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypesBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.productsDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWorkProductsFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsViewBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
