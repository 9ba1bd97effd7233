namespace BackOffice.UserControls {
    partial class ProductSelector {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControlStyles = new DevExpress.XtraGrid.GridControl();
            this.xpViewStyle = new DevExpress.Xpo.XPView(this.components);
            this.layoutViewStyles = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colStyleId = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn6 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn7 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn8 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn9 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn10 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn11 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn12 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn13 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn14 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn15 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn16 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn17 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn18 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn19 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn20 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn21 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn22 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn23 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn24 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn25 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn26 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn27 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colAttributeId = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn28 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn29 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn30 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn31 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn32 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn33 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn34 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn35 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField_colStyleId = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colProductId = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn7 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn8 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn9 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn10 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn11 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn12 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn13 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn14 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn15 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn16 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn17 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn18 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn19 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn20 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn21 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn22 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn23 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn24 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn25 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn26 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn27 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colAttributeId = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn28 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn29 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn30 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn31 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn32 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn33 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn34 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn35 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.accordionControlStyles = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.filteringUIContextStyles = new DevExpress.Utils.Filtering.FilteringUIContext(this.components);
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpViewStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colStyleId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAttributeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteringUIContextStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlStyles
            // 
            this.gridControlStyles.DataSource = this.xpViewStyle;
            this.gridControlStyles.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlStyles.Location = new System.Drawing.Point(0, 0);
            this.gridControlStyles.MainView = this.layoutViewStyles;
            this.gridControlStyles.Name = "gridControlStyles";
            this.gridControlStyles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControlStyles.Size = new System.Drawing.Size(963, 671);
            this.gridControlStyles.TabIndex = 0;
            this.gridControlStyles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewStyles});
            this.gridControlStyles.Load += new System.EventHandler(this.gridControlStyles_Load);
            // 
            // xpViewStyle
            // 
            this.xpViewStyle.ObjectType = typeof(RenviRen.Styles);
            this.xpViewStyle.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] {
            new DevExpress.Xpo.ViewProperty("StyleId", DevExpress.Xpo.SortDirection.None, "[StyleId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId", DevExpress.Xpo.SortDirection.None, "[ProductId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Code", DevExpress.Xpo.SortDirection.None, "[ProductId.Code]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Name", DevExpress.Xpo.SortDirection.None, "[ProductId.Name]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ProductSubfamilyId.ProductFamilyId.ProductFamilyId", DevExpress.Xpo.SortDirection.None, "[ProductId.ProductSubfamilyId.ProductFamilyId.ProductFamilyId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ProductSubfamilyId.ProductSubfamilyId", DevExpress.Xpo.SortDirection.None, "[ProductId.ProductSubfamilyId.ProductSubfamilyId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ProductGroupId.ProductGroupId", DevExpress.Xpo.SortDirection.None, "[ProductId.ProductGroupId.ProductGroupId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ProductTypeId.ProductTypeId", DevExpress.Xpo.SortDirection.None, "[ProductId.ProductTypeId.ProductTypeId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.SeasonId.SeasonId", DevExpress.Xpo.SortDirection.None, "[ProductId.SeasonId.SeasonId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ProducerLineId.ProducerId.ProducerId", DevExpress.Xpo.SortDirection.None, "[ProductId.ProducerLineId.ProducerId.ProducerId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ProducerLineId.ProducerLineId", DevExpress.Xpo.SortDirection.None, "[ProductId.ProducerLineId.ProducerLineId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.LinkageId.LinkageId", DevExpress.Xpo.SortDirection.None, "[ProductId.LinkageId.LinkageId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.MaterialId.MaterialId", DevExpress.Xpo.SortDirection.None, "[ProductId.MaterialId.MaterialId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ThemeId.ThemeId", DevExpress.Xpo.SortDirection.None, "[ProductId.ThemeId.ThemeId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.EventId.EventId", DevExpress.Xpo.SortDirection.None, "[ProductId.EventId.EventId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.SeasonalityId.SeasonalityId", DevExpress.Xpo.SortDirection.None, "[ProductId.SeasonalityId.SeasonalityId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.CompositionId.CompositionId", DevExpress.Xpo.SortDirection.None, "[ProductId.CompositionId.CompositionId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute0Id.ProductAttribute0Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute0Id.ProductAttribute0Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute1Id.ProductAttribute1Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute1Id.ProductAttribute1Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute2Id.ProductAttribute2Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute2Id.ProductAttribute2Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute3Id.ProductAttribute3Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute3Id.ProductAttribute3Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute4Id.ProductAttribute4Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute4Id.ProductAttribute4Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute5Id.ProductAttribute5Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute5Id.ProductAttribute5Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute6Id.ProductAttribute6Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute6Id.ProductAttribute6Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute7Id.ProductAttribute7Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute7Id.ProductAttribute7Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute8Id.ProductAttribute8Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute8Id.ProductAttribute8Id]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.Attribute9Id.ProductAttribute9Id", DevExpress.Xpo.SortDirection.None, "[ProductId.Attribute9Id.ProductAttribute9Id]", false, true),
            new DevExpress.Xpo.ViewProperty("SizeId.SizeId", DevExpress.Xpo.SortDirection.None, "[SizeId.SizeId]", false, true),
            new DevExpress.Xpo.ViewProperty("ColorId.ColorId", DevExpress.Xpo.SortDirection.None, "[ColorId.ColorId]", false, true),
            new DevExpress.Xpo.ViewProperty("AttributeId", DevExpress.Xpo.SortDirection.None, "[AttributeId]", false, true),
            new DevExpress.Xpo.ViewProperty("ColorId.ColorGroupId.ColorGroupId", DevExpress.Xpo.SortDirection.None, "[ColorId.ColorGroupId.ColorGroupId]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.IsReorderable", DevExpress.Xpo.SortDirection.None, "[ProductId.IsReorderable]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.IsReplenishable", DevExpress.Xpo.SortDirection.None, "[ProductId.IsReplenishable]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.IsSensitive", DevExpress.Xpo.SortDirection.None, "[ProductId.IsSensitive]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.IsNickelFree", DevExpress.Xpo.SortDirection.None, "[ProductId.IsNickelFree]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.CreateTime", DevExpress.Xpo.SortDirection.None, "[ProductId.CreateTime]", false, true),
            new DevExpress.Xpo.ViewProperty("ProductId.ModifyTime", DevExpress.Xpo.SortDirection.None, "[ProductId.ModifyTime]", false, true),
            new DevExpress.Xpo.ViewProperty("[ProductId.ImageIcon]", DevExpress.Xpo.SortDirection.None, "[ProductId.ImageIcon]", false, true)});
            // 
            // layoutViewStyles
            // 
            this.layoutViewStyles.CardMinSize = new System.Drawing.Size(259, 243);
            this.layoutViewStyles.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colStyleId,
            this.colProductId,
            this.layoutViewColumn1,
            this.layoutViewColumn2,
            this.layoutViewColumn3,
            this.layoutViewColumn4,
            this.layoutViewColumn5,
            this.layoutViewColumn6,
            this.layoutViewColumn7,
            this.layoutViewColumn8,
            this.layoutViewColumn9,
            this.layoutViewColumn10,
            this.layoutViewColumn11,
            this.layoutViewColumn12,
            this.layoutViewColumn13,
            this.layoutViewColumn14,
            this.layoutViewColumn15,
            this.layoutViewColumn16,
            this.layoutViewColumn17,
            this.layoutViewColumn18,
            this.layoutViewColumn19,
            this.layoutViewColumn20,
            this.layoutViewColumn21,
            this.layoutViewColumn22,
            this.layoutViewColumn23,
            this.layoutViewColumn24,
            this.layoutViewColumn25,
            this.layoutViewColumn26,
            this.layoutViewColumn27,
            this.colAttributeId,
            this.layoutViewColumn28,
            this.layoutViewColumn29,
            this.layoutViewColumn30,
            this.layoutViewColumn31,
            this.layoutViewColumn32,
            this.layoutViewColumn33,
            this.layoutViewColumn34,
            this.layoutViewColumn35});
            this.layoutViewStyles.GridControl = this.gridControlStyles;
            this.layoutViewStyles.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colStyleId,
            this.layoutViewField_colProductId,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_layoutViewColumn4,
            this.layoutViewField_layoutViewColumn5,
            this.layoutViewField_layoutViewColumn6,
            this.layoutViewField_layoutViewColumn7,
            this.layoutViewField_layoutViewColumn8,
            this.layoutViewField_layoutViewColumn9,
            this.layoutViewField_layoutViewColumn10,
            this.layoutViewField_layoutViewColumn11,
            this.layoutViewField_layoutViewColumn12,
            this.layoutViewField_layoutViewColumn13,
            this.layoutViewField_layoutViewColumn14,
            this.layoutViewField_layoutViewColumn15,
            this.layoutViewField_layoutViewColumn16,
            this.layoutViewField_layoutViewColumn17,
            this.layoutViewField_layoutViewColumn18,
            this.layoutViewField_layoutViewColumn19,
            this.layoutViewField_layoutViewColumn20,
            this.layoutViewField_layoutViewColumn21,
            this.layoutViewField_layoutViewColumn22,
            this.layoutViewField_layoutViewColumn23,
            this.layoutViewField_layoutViewColumn24,
            this.layoutViewField_layoutViewColumn25,
            this.layoutViewField_layoutViewColumn26,
            this.layoutViewField_layoutViewColumn27,
            this.layoutViewField_colAttributeId,
            this.layoutViewField_layoutViewColumn28,
            this.layoutViewField_layoutViewColumn29,
            this.layoutViewField_layoutViewColumn30,
            this.layoutViewField_layoutViewColumn31,
            this.layoutViewField_layoutViewColumn32,
            this.layoutViewField_layoutViewColumn33,
            this.layoutViewField_layoutViewColumn34});
            this.layoutViewStyles.Name = "layoutViewStyles";
            this.layoutViewStyles.OptionsBehavior.Editable = false;
            this.layoutViewStyles.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutViewStyles.TemplateCard = this.layoutViewCard1;
            this.layoutViewStyles.ColumnFilterChanged += new System.EventHandler(this.layoutViewStyles_ColumnFilterChanged);
            // 
            // colStyleId
            // 
            this.colStyleId.FieldName = "StyleId";
            this.colStyleId.LayoutViewField = this.layoutViewField_colStyleId;
            this.colStyleId.Name = "colStyleId";
            // 
            // colProductId
            // 
            this.colProductId.Caption = "Product Id";
            this.colProductId.FieldName = "ProductId";
            this.colProductId.LayoutViewField = this.layoutViewField_colProductId;
            this.colProductId.Name = "colProductId";
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.FieldName = "ProductId.Code";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.Caption = "Name";
            this.layoutViewColumn2.FieldName = "ProductId.Name";
            this.layoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.FieldName = "ProductId.ProductSubfamilyId.ProductFamilyId.ProductFamilyId";
            this.layoutViewColumn3.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            // 
            // layoutViewColumn4
            // 
            this.layoutViewColumn4.FieldName = "ProductId.ProductSubfamilyId.ProductSubfamilyId";
            this.layoutViewColumn4.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumn4.Name = "layoutViewColumn4";
            // 
            // layoutViewColumn5
            // 
            this.layoutViewColumn5.Caption = "Group Id";
            this.layoutViewColumn5.FieldName = "ProductId.ProductGroupId.ProductGroupId";
            this.layoutViewColumn5.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumn5.Name = "layoutViewColumn5";
            // 
            // layoutViewColumn6
            // 
            this.layoutViewColumn6.Caption = "Type Id";
            this.layoutViewColumn6.FieldName = "ProductId.ProductTypeId.ProductTypeId";
            this.layoutViewColumn6.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumn6.Name = "layoutViewColumn6";
            // 
            // layoutViewColumn7
            // 
            this.layoutViewColumn7.FieldName = "ProductId.SeasonId.SeasonId";
            this.layoutViewColumn7.LayoutViewField = this.layoutViewField_layoutViewColumn7;
            this.layoutViewColumn7.Name = "layoutViewColumn7";
            // 
            // layoutViewColumn8
            // 
            this.layoutViewColumn8.Caption = "Producer Id";
            this.layoutViewColumn8.FieldName = "ProductId.ProducerLineId.ProducerId.ProducerId";
            this.layoutViewColumn8.LayoutViewField = this.layoutViewField_layoutViewColumn8;
            this.layoutViewColumn8.Name = "layoutViewColumn8";
            // 
            // layoutViewColumn9
            // 
            this.layoutViewColumn9.FieldName = "ProductId.ProducerLineId.ProducerLineId";
            this.layoutViewColumn9.LayoutViewField = this.layoutViewField_layoutViewColumn9;
            this.layoutViewColumn9.Name = "layoutViewColumn9";
            // 
            // layoutViewColumn10
            // 
            this.layoutViewColumn10.FieldName = "ProductId.LinkageId.LinkageId";
            this.layoutViewColumn10.LayoutViewField = this.layoutViewField_layoutViewColumn10;
            this.layoutViewColumn10.Name = "layoutViewColumn10";
            // 
            // layoutViewColumn11
            // 
            this.layoutViewColumn11.FieldName = "ProductId.MaterialId.MaterialId";
            this.layoutViewColumn11.LayoutViewField = this.layoutViewField_layoutViewColumn11;
            this.layoutViewColumn11.Name = "layoutViewColumn11";
            // 
            // layoutViewColumn12
            // 
            this.layoutViewColumn12.FieldName = "ProductId.ThemeId.ThemeId";
            this.layoutViewColumn12.LayoutViewField = this.layoutViewField_layoutViewColumn12;
            this.layoutViewColumn12.Name = "layoutViewColumn12";
            // 
            // layoutViewColumn13
            // 
            this.layoutViewColumn13.FieldName = "ProductId.EventId.EventId";
            this.layoutViewColumn13.LayoutViewField = this.layoutViewField_layoutViewColumn13;
            this.layoutViewColumn13.Name = "layoutViewColumn13";
            // 
            // layoutViewColumn14
            // 
            this.layoutViewColumn14.FieldName = "ProductId.SeasonalityId.SeasonalityId";
            this.layoutViewColumn14.LayoutViewField = this.layoutViewField_layoutViewColumn14;
            this.layoutViewColumn14.Name = "layoutViewColumn14";
            // 
            // layoutViewColumn15
            // 
            this.layoutViewColumn15.FieldName = "ProductId.CompositionId.CompositionId";
            this.layoutViewColumn15.LayoutViewField = this.layoutViewField_layoutViewColumn15;
            this.layoutViewColumn15.Name = "layoutViewColumn15";
            // 
            // layoutViewColumn16
            // 
            this.layoutViewColumn16.FieldName = "ProductId.Attribute0Id.ProductAttribute0Id";
            this.layoutViewColumn16.LayoutViewField = this.layoutViewField_layoutViewColumn16;
            this.layoutViewColumn16.Name = "layoutViewColumn16";
            // 
            // layoutViewColumn17
            // 
            this.layoutViewColumn17.FieldName = "ProductId.Attribute1Id.ProductAttribute1Id";
            this.layoutViewColumn17.LayoutViewField = this.layoutViewField_layoutViewColumn17;
            this.layoutViewColumn17.Name = "layoutViewColumn17";
            // 
            // layoutViewColumn18
            // 
            this.layoutViewColumn18.FieldName = "ProductId.Attribute2Id.ProductAttribute2Id";
            this.layoutViewColumn18.LayoutViewField = this.layoutViewField_layoutViewColumn18;
            this.layoutViewColumn18.Name = "layoutViewColumn18";
            // 
            // layoutViewColumn19
            // 
            this.layoutViewColumn19.FieldName = "ProductId.Attribute3Id.ProductAttribute3Id";
            this.layoutViewColumn19.LayoutViewField = this.layoutViewField_layoutViewColumn19;
            this.layoutViewColumn19.Name = "layoutViewColumn19";
            // 
            // layoutViewColumn20
            // 
            this.layoutViewColumn20.FieldName = "ProductId.Attribute4Id.ProductAttribute4Id";
            this.layoutViewColumn20.LayoutViewField = this.layoutViewField_layoutViewColumn20;
            this.layoutViewColumn20.Name = "layoutViewColumn20";
            // 
            // layoutViewColumn21
            // 
            this.layoutViewColumn21.FieldName = "ProductId.Attribute5Id.ProductAttribute5Id";
            this.layoutViewColumn21.LayoutViewField = this.layoutViewField_layoutViewColumn21;
            this.layoutViewColumn21.Name = "layoutViewColumn21";
            // 
            // layoutViewColumn22
            // 
            this.layoutViewColumn22.FieldName = "ProductId.Attribute6Id.ProductAttribute6Id";
            this.layoutViewColumn22.LayoutViewField = this.layoutViewField_layoutViewColumn22;
            this.layoutViewColumn22.Name = "layoutViewColumn22";
            // 
            // layoutViewColumn23
            // 
            this.layoutViewColumn23.FieldName = "ProductId.Attribute7Id.ProductAttribute7Id";
            this.layoutViewColumn23.LayoutViewField = this.layoutViewField_layoutViewColumn23;
            this.layoutViewColumn23.Name = "layoutViewColumn23";
            // 
            // layoutViewColumn24
            // 
            this.layoutViewColumn24.FieldName = "ProductId.Attribute8Id.ProductAttribute8Id";
            this.layoutViewColumn24.LayoutViewField = this.layoutViewField_layoutViewColumn24;
            this.layoutViewColumn24.Name = "layoutViewColumn24";
            // 
            // layoutViewColumn25
            // 
            this.layoutViewColumn25.FieldName = "ProductId.Attribute9Id.ProductAttribute9Id";
            this.layoutViewColumn25.LayoutViewField = this.layoutViewField_layoutViewColumn25;
            this.layoutViewColumn25.Name = "layoutViewColumn25";
            // 
            // layoutViewColumn26
            // 
            this.layoutViewColumn26.FieldName = "SizeId.SizeId";
            this.layoutViewColumn26.LayoutViewField = this.layoutViewField_layoutViewColumn26;
            this.layoutViewColumn26.Name = "layoutViewColumn26";
            // 
            // layoutViewColumn27
            // 
            this.layoutViewColumn27.FieldName = "ColorId.ColorId";
            this.layoutViewColumn27.LayoutViewField = this.layoutViewField_layoutViewColumn27;
            this.layoutViewColumn27.Name = "layoutViewColumn27";
            // 
            // colAttributeId
            // 
            this.colAttributeId.FieldName = "AttributeId";
            this.colAttributeId.LayoutViewField = this.layoutViewField_colAttributeId;
            this.colAttributeId.Name = "colAttributeId";
            // 
            // layoutViewColumn28
            // 
            this.layoutViewColumn28.FieldName = "ColorId.ColorGroupId.ColorGroupId";
            this.layoutViewColumn28.LayoutViewField = this.layoutViewField_layoutViewColumn28;
            this.layoutViewColumn28.Name = "layoutViewColumn28";
            // 
            // layoutViewColumn29
            // 
            this.layoutViewColumn29.FieldName = "ProductId.IsReorderable";
            this.layoutViewColumn29.LayoutViewField = this.layoutViewField_layoutViewColumn29;
            this.layoutViewColumn29.Name = "layoutViewColumn29";
            // 
            // layoutViewColumn30
            // 
            this.layoutViewColumn30.FieldName = "ProductId.IsReplenishable";
            this.layoutViewColumn30.LayoutViewField = this.layoutViewField_layoutViewColumn30;
            this.layoutViewColumn30.Name = "layoutViewColumn30";
            // 
            // layoutViewColumn31
            // 
            this.layoutViewColumn31.FieldName = "ProductId.IsSensitive";
            this.layoutViewColumn31.LayoutViewField = this.layoutViewField_layoutViewColumn31;
            this.layoutViewColumn31.Name = "layoutViewColumn31";
            // 
            // layoutViewColumn32
            // 
            this.layoutViewColumn32.FieldName = "ProductId.IsNickelFree";
            this.layoutViewColumn32.LayoutViewField = this.layoutViewField_layoutViewColumn32;
            this.layoutViewColumn32.Name = "layoutViewColumn32";
            // 
            // layoutViewColumn33
            // 
            this.layoutViewColumn33.FieldName = "ProductId.CreateTime";
            this.layoutViewColumn33.LayoutViewField = this.layoutViewField_layoutViewColumn33;
            this.layoutViewColumn33.Name = "layoutViewColumn33";
            // 
            // layoutViewColumn34
            // 
            this.layoutViewColumn34.FieldName = "ProductId.ModifyTime";
            this.layoutViewColumn34.LayoutViewField = this.layoutViewField_layoutViewColumn34;
            this.layoutViewColumn34.Name = "layoutViewColumn34";
            // 
            // layoutViewColumn35
            // 
            this.layoutViewColumn35.ColumnEdit = this.repositoryItemPictureEdit1;
            this.layoutViewColumn35.FieldName = "[ProductId.ImageIcon]";
            this.layoutViewColumn35.LayoutViewField = this.layoutViewField_layoutViewColumn35;
            this.layoutViewColumn35.Name = "layoutViewColumn35";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // layoutViewField_colStyleId
            // 
            this.layoutViewField_colStyleId.EditorPreferredWidth = 20;
            this.layoutViewField_colStyleId.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colStyleId.Name = "layoutViewField_colStyleId";
            this.layoutViewField_colStyleId.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_colStyleId.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_colProductId
            // 
            this.layoutViewField_colProductId.EditorPreferredWidth = 20;
            this.layoutViewField_colProductId.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colProductId.Name = "layoutViewField_colProductId";
            this.layoutViewField_colProductId.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_colProductId.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 185);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(239, 20);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutViewField_layoutViewColumn6
            // 
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutViewField_layoutViewColumn7
            // 
            this.layoutViewField_layoutViewColumn7.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn7.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn7.Name = "layoutViewField_layoutViewColumn7";
            this.layoutViewField_layoutViewColumn7.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn7.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn8
            // 
            this.layoutViewField_layoutViewColumn8.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutViewField_layoutViewColumn9
            // 
            this.layoutViewField_layoutViewColumn9.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn10
            // 
            this.layoutViewField_layoutViewColumn10.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn11
            // 
            this.layoutViewField_layoutViewColumn11.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn11.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn11.Name = "layoutViewField_layoutViewColumn11";
            this.layoutViewField_layoutViewColumn11.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn11.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn12
            // 
            this.layoutViewField_layoutViewColumn12.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn12.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn12.Name = "layoutViewField_layoutViewColumn12";
            this.layoutViewField_layoutViewColumn12.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn12.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn13
            // 
            this.layoutViewField_layoutViewColumn13.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn13.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn13.Name = "layoutViewField_layoutViewColumn13";
            this.layoutViewField_layoutViewColumn13.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn13.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn14
            // 
            this.layoutViewField_layoutViewColumn14.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn14.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn14.Name = "layoutViewField_layoutViewColumn14";
            this.layoutViewField_layoutViewColumn14.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn14.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn15
            // 
            this.layoutViewField_layoutViewColumn15.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn15.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn15.Name = "layoutViewField_layoutViewColumn15";
            this.layoutViewField_layoutViewColumn15.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn15.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn16
            // 
            this.layoutViewField_layoutViewColumn16.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn16.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn16.Name = "layoutViewField_layoutViewColumn16";
            this.layoutViewField_layoutViewColumn16.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn16.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn17
            // 
            this.layoutViewField_layoutViewColumn17.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn17.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn17.Name = "layoutViewField_layoutViewColumn17";
            this.layoutViewField_layoutViewColumn17.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn17.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn18
            // 
            this.layoutViewField_layoutViewColumn18.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn18.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn18.Name = "layoutViewField_layoutViewColumn18";
            this.layoutViewField_layoutViewColumn18.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn18.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn19
            // 
            this.layoutViewField_layoutViewColumn19.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn19.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn19.Name = "layoutViewField_layoutViewColumn19";
            this.layoutViewField_layoutViewColumn19.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn19.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn20
            // 
            this.layoutViewField_layoutViewColumn20.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn20.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn20.Name = "layoutViewField_layoutViewColumn20";
            this.layoutViewField_layoutViewColumn20.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn20.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn21
            // 
            this.layoutViewField_layoutViewColumn21.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn21.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn21.Name = "layoutViewField_layoutViewColumn21";
            this.layoutViewField_layoutViewColumn21.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn21.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn22
            // 
            this.layoutViewField_layoutViewColumn22.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn22.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn22.Name = "layoutViewField_layoutViewColumn22";
            this.layoutViewField_layoutViewColumn22.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn22.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn23
            // 
            this.layoutViewField_layoutViewColumn23.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn23.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn23.Name = "layoutViewField_layoutViewColumn23";
            this.layoutViewField_layoutViewColumn23.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn23.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn24
            // 
            this.layoutViewField_layoutViewColumn24.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn24.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn24.Name = "layoutViewField_layoutViewColumn24";
            this.layoutViewField_layoutViewColumn24.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn24.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn25
            // 
            this.layoutViewField_layoutViewColumn25.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn25.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn25.Name = "layoutViewField_layoutViewColumn25";
            this.layoutViewField_layoutViewColumn25.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn25.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn26
            // 
            this.layoutViewField_layoutViewColumn26.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn26.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn26.Name = "layoutViewField_layoutViewColumn26";
            this.layoutViewField_layoutViewColumn26.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn26.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn27
            // 
            this.layoutViewField_layoutViewColumn27.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn27.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn27.Name = "layoutViewField_layoutViewColumn27";
            this.layoutViewField_layoutViewColumn27.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn27.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_colAttributeId
            // 
            this.layoutViewField_colAttributeId.EditorPreferredWidth = 20;
            this.layoutViewField_colAttributeId.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colAttributeId.Name = "layoutViewField_colAttributeId";
            this.layoutViewField_colAttributeId.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_colAttributeId.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn28
            // 
            this.layoutViewField_layoutViewColumn28.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn28.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn28.Name = "layoutViewField_layoutViewColumn28";
            this.layoutViewField_layoutViewColumn28.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn28.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn29
            // 
            this.layoutViewField_layoutViewColumn29.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn29.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn29.Name = "layoutViewField_layoutViewColumn29";
            this.layoutViewField_layoutViewColumn29.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn29.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn30
            // 
            this.layoutViewField_layoutViewColumn30.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn30.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn30.Name = "layoutViewField_layoutViewColumn30";
            this.layoutViewField_layoutViewColumn30.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn30.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn31
            // 
            this.layoutViewField_layoutViewColumn31.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn31.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn31.Name = "layoutViewField_layoutViewColumn31";
            this.layoutViewField_layoutViewColumn31.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn31.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn32
            // 
            this.layoutViewField_layoutViewColumn32.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn32.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn32.Name = "layoutViewField_layoutViewColumn32";
            this.layoutViewField_layoutViewColumn32.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn32.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn33
            // 
            this.layoutViewField_layoutViewColumn33.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn33.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn33.Name = "layoutViewField_layoutViewColumn33";
            this.layoutViewField_layoutViewColumn33.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn33.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn34
            // 
            this.layoutViewField_layoutViewColumn34.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumn34.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn34.Name = "layoutViewField_layoutViewColumn34";
            this.layoutViewField_layoutViewColumn34.Size = new System.Drawing.Size(242, 50);
            this.layoutViewField_layoutViewColumn34.TextSize = new System.Drawing.Size(331, 20);
            // 
            // layoutViewField_layoutViewColumn35
            // 
            this.layoutViewField_layoutViewColumn35.EditorPreferredWidth = 235;
            this.layoutViewField_layoutViewColumn35.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn35.Name = "layoutViewField_layoutViewColumn35";
            this.layoutViewField_layoutViewColumn35.Size = new System.Drawing.Size(239, 185);
            this.layoutViewField_layoutViewColumn35.StartNewLine = true;
            this.layoutViewField_layoutViewColumn35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn35.TextVisible = false;
            // 
            // accordionControlStyles
            // 
            this.accordionControlStyles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControlStyles.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.accordionControlStyles.Location = new System.Drawing.Point(963, 0);
            this.accordionControlStyles.Name = "accordionControlStyles";
            this.accordionControlStyles.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            this.accordionControlStyles.Size = new System.Drawing.Size(216, 671);
            this.accordionControlStyles.TabIndex = 1;
            this.accordionControlStyles.Text = "accordionControl1";
            // 
            // filteringUIContextStyles
            // 
            this.filteringUIContextStyles.Control = this.accordionControlStyles;
            this.filteringUIContextStyles.ModelType = typeof(BackOffice.UserControls.FilteringModel);
            this.filteringUIContextStyles.FilterCriteriaChanged += new DevExpress.Utils.Filtering.FilterCriteriaChangedEventHandler(this.filteringUIContextStyles_FilterCriteriaChanged);
            this.filteringUIContextStyles.QueryLookupData += new DevExpress.Utils.Filtering.QueryDataEventHandler<DevExpress.Utils.Filtering.QueryLookupDataEventArgs, DevExpress.Utils.Filtering.LookupData>(this.filteringUIContextStyles_QueryLookupData);
            this.filteringUIContextStyles.QueryRangeData += new DevExpress.Utils.Filtering.QueryDataEventHandler<DevExpress.Utils.Filtering.QueryRangeDataEventArgs, DevExpress.Utils.Filtering.RangeData>(this.filteringUIContextStyles_QueryRangeData);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn35,
            this.layoutViewField_layoutViewColumn2});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // ProductSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accordionControlStyles);
            this.Controls.Add(this.gridControlStyles);
            this.Name = "ProductSelector";
            this.Size = new System.Drawing.Size(1179, 671);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpViewStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colStyleId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAttributeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteringUIContextStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlStyles;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControlStyles;
        private DevExpress.Xpo.XPView xpViewStyle;
        private DevExpress.Utils.Filtering.FilteringUIContext filteringUIContextStyles;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewStyles;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colStyleId;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colProductId;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn4;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn5;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn6;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn7;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn8;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn9;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn10;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn11;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn12;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn13;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn14;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn15;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn16;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn17;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn18;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn19;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn20;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn21;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn22;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn23;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn24;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn25;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn26;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn27;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colAttributeId;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn28;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn29;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn30;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn31;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn32;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn33;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn34;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn35;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colStyleId;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colProductId;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn6;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn7;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn8;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn9;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn10;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn11;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn12;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn13;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn14;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn15;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn16;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn17;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn18;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn19;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn20;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn21;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn22;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn23;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn24;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn25;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn26;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn27;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colAttributeId;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn28;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn29;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn30;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn31;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn32;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn33;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn34;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    }
}
