namespace BackOffice.UserControls {
    partial class BuyerPlanDetailsUserControl {
        #region Designer generated code
        #endregion
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyerPlanDetailsUserControl));
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            sbAddColor = new DevExpress.XtraEditors.SimpleButton();
            gcColors = new DevExpress.XtraGrid.GridControl();
            gvColors = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcColor = new DevExpress.XtraGrid.Columns.GridColumn();
            riglueColors = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcWeightColor = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gcPercentageColor = new DevExpress.XtraGrid.Columns.GridColumn();
            gcSupplierColorName = new DevExpress.XtraGrid.Columns.GridColumn();
            riteSupplierColorName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            riteColorName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            riteSupplierColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gcSizes = new DevExpress.XtraGrid.GridControl();
            gvSizes = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcSize = new DevExpress.XtraGrid.Columns.GridColumn();
            gcOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            gcWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            gcPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            sbSetDefault = new DevExpress.XtraEditors.SimpleButton();
            sbDeleteImage = new DevExpress.XtraEditors.SimpleButton();
            gcBuyerPlanImages = new DevExpress.XtraGrid.GridControl();
            lvBuyerPlanImages = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            colProductImage = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            sbAddImage = new DevExpress.XtraEditors.SimpleButton();
            lueProductAttribute0 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute1 = new DevExpress.XtraEditors.LookUpEdit();
            seMinReorderQuantity = new DevExpress.XtraEditors.SpinEdit();
            seReorderMultiplier = new DevExpress.XtraEditors.SpinEdit();
            lueCompositions = new DevExpress.XtraEditors.LookUpEdit();
            lueVats = new DevExpress.XtraEditors.LookUpEdit();
            gcStyles = new DevExpress.XtraGrid.GridControl();
            gvStyles = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBuyerPlanAttributeId = new DevExpress.XtraGrid.Columns.GridColumn();
            fieldColorBarcodes = new DevExpress.XtraGrid.Columns.GridColumn();
            fieldSizeBarcodes = new DevExpress.XtraGrid.Columns.GridColumn();
            fieldBarcodeBarcodes = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            lueProductTypes = new DevExpress.XtraEditors.LookUpEdit();
            pgDetail = new DevExpress.XtraPivotGrid.PivotGridControl();
            fieldStoreCode = new DevExpress.XtraPivotGrid.PivotGridField();
            riteQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldBPColorName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldBPSizeCode = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldClusterName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            lueLinkage = new DevExpress.XtraEditors.LookUpEdit();
            lueEvent = new DevExpress.XtraEditors.LookUpEdit();
            lueCountryOrigin = new DevExpress.XtraEditors.LookUpEdit();
            lueUnitsOfMeasure = new DevExpress.XtraEditors.LookUpEdit();
            lueTheme = new DevExpress.XtraEditors.LookUpEdit();
            lueSeasonality = new DevExpress.XtraEditors.LookUpEdit();
            lueCustomsCode = new DevExpress.XtraEditors.LookUpEdit();
            ceIsReordable = new DevExpress.XtraEditors.CheckEdit();
            ceIsReplenishable = new DevExpress.XtraEditors.CheckEdit();
            ceIsNickelFree = new DevExpress.XtraEditors.CheckEdit();
            ceIsSensitive = new DevExpress.XtraEditors.CheckEdit();
            seWeightInGrams = new DevExpress.XtraEditors.SpinEdit();
            seVolumeinCm3 = new DevExpress.XtraEditors.SpinEdit();
            lueProductAttribute2 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute3 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute4 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute5 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute6 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute7 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute8 = new DevExpress.XtraEditors.LookUpEdit();
            lueProductAttribute9 = new DevExpress.XtraEditors.LookUpEdit();
            lueProducersLines = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            lueSizeClasses = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lueProductGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lueMaterials = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            tcgCustomAttributes = new DevExpress.XtraLayout.TabbedControlGroup();
            lcgBPDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgBarcodes = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            lcgAttributes = new DevExpress.XtraLayout.LayoutControlGroup();
            lciCompostions = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciVats = new DevExpress.XtraLayout.LayoutControlItem();
            lciSizeClass = new DevExpress.XtraLayout.LayoutControlItem();
            lcLinkage = new DevExpress.XtraLayout.LayoutControlItem();
            lcUnitsOfMeasure = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lcProducersLine = new DevExpress.XtraLayout.LayoutControlItem();
            lcProductGroup = new DevExpress.XtraLayout.LayoutControlItem();
            lciProductTypes = new DevExpress.XtraLayout.LayoutControlItem();
            lciMaterials = new DevExpress.XtraLayout.LayoutControlItem();
            lcSeasonality = new DevExpress.XtraLayout.LayoutControlItem();
            lcCustomsCodes = new DevExpress.XtraLayout.LayoutControlItem();
            lcEvent = new DevExpress.XtraLayout.LayoutControlItem();
            lcCountryOrigin = new DevExpress.XtraLayout.LayoutControlItem();
            lcTheme = new DevExpress.XtraLayout.LayoutControlItem();
            lcgWarehouse = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            lcIsSensitive = new DevExpress.XtraLayout.LayoutControlItem();
            lcIsReplenishable = new DevExpress.XtraLayout.LayoutControlItem();
            lcIsReordable = new DevExpress.XtraLayout.LayoutControlItem();
            lcWeightInGrams = new DevExpress.XtraLayout.LayoutControlItem();
            lciMinReorderQty = new DevExpress.XtraLayout.LayoutControlItem();
            lcVolumeInCm3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciReorderMultiplier = new DevExpress.XtraLayout.LayoutControlItem();
            lcIsNickelFree = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            lcgCustomAttributes = new DevExpress.XtraLayout.LayoutControlGroup();
            lcAttribute0 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute1 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute2 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute3 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute4 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute5 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute6 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute7 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute8 = new DevExpress.XtraLayout.LayoutControlItem();
            lcAttribute9 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            lcgImages = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgProduct = new DevExpress.XtraLayout.LayoutControlGroup();
            lciProductIdentityGrid = new DevExpress.XtraLayout.LayoutControlItem();
            gcProductIdentity = new DevExpress.XtraGrid.GridControl();
            gvProductIdentity = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProductIdentityName = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductIdentityCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductIdentityReference = new DevExpress.XtraGrid.Columns.GridColumn();
            riteProductText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rimeProductMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            riseInteger = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            riseDecimal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ripbAdvancement = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            esiProductTabSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            lciOrderAdvancementGrid = new DevExpress.XtraLayout.LayoutControlItem();
            gcOrderAdvancement = new DevExpress.XtraGrid.GridControl();
            gvOrderAdvancement = new DevExpress.XtraGrid.Views.Grid.GridView();
            colOrderMetricName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderOther = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderAdvancement = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderPlanned = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderOpenToBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            xpcBuyerPlanColors = new DevExpress.Xpo.XPCollection(components);
            xpcColors = new DevExpress.Xpo.XPCollection(components);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel1)).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel2)).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2.Panel1)).BeginInit();
            splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2.Panel2)).BeginInit();
            splitContainerControl2.Panel2.SuspendLayout();
            splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riglueColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riteSupplierColorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riteColorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riteSupplierColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcBuyerPlanImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lvBuyerPlanImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seMinReorderQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seReorderMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCompositions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueVats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riteQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueLinkage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCountryOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueUnitsOfMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueTheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueSeasonality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCustomsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsReordable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsReplenishable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsNickelFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsSensitive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seWeightInGrams.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seVolumeinCm3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProducersLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueSizeClasses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tcgCustomAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgBPDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgBarcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciCompostions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciVats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciSizeClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcLinkage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcUnitsOfMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcProducersLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciProductTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcSeasonality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcCustomsCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcCountryOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcTheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsSensitive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsReplenishable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsReordable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcWeightInGrams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciMinReorderQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcVolumeInCm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciReorderMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsNickelFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgCustomAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciProductIdentityGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcProductIdentity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvProductIdentity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riteProductText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rimeProductMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riseInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riseDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ripbAdvancement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(esiProductTabSpacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciOrderAdvancementGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcOrderAdvancement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvOrderAdvancement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xpcBuyerPlanColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xpcColors)).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(splitContainerControl2);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(layoutControl1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1187, 332);
            splitContainerControl1.SplitterPosition = 411;
            splitContainerControl1.TabIndex = 4;
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.Horizontal = false;
            splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            splitContainerControl2.Panel1.Controls.Add(sbAddColor);
            splitContainerControl2.Panel1.Controls.Add(gcColors);
            splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            splitContainerControl2.Panel2.Controls.Add(gcSizes);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new System.Drawing.Size(411, 332);
            splitContainerControl2.SplitterPosition = 198;
            splitContainerControl2.TabIndex = 0;
            // 
            // sbAddColor
            // 
            sbAddColor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("sbAddColor.ImageOptions.Image");
            sbAddColor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbAddColor.Location = new System.Drawing.Point(388, 0);
            sbAddColor.Name = "sbAddColor";
            sbAddColor.Size = new System.Drawing.Size(23, 24);
            sbAddColor.TabIndex = 1;
            sbAddColor.Text = "simpleButton1";
            sbAddColor.Click += sbAddColor_Click;
            // 
            // gcColors
            // 
            gcColors.Dock = System.Windows.Forms.DockStyle.Fill;
            gcColors.Location = new System.Drawing.Point(0, 0);
            gcColors.MainView = gvColors;
            gcColors.Name = "gcColors";
            gcColors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit7, riteColorName, riteSupplierColorCode, riteSupplierColorName, riglueColors });
            gcColors.Size = new System.Drawing.Size(411, 198);
            gcColors.TabIndex = 0;
            gcColors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvColors });
            // 
            // gvColors
            // 
            gvColors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcColor, gcWeightColor, gcPercentageColor, gcSupplierColorName });
            gvColors.GridControl = gcColors;
            gvColors.Name = "gvColors";
            gvColors.OptionsBehavior.Editable = false;
            gvColors.OptionsBehavior.ReadOnly = true;
            gvColors.OptionsDetail.EnableMasterViewMode = false;
            gvColors.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gvColors.OptionsView.ShowAutoFilterRow = true;
            gvColors.OptionsView.ShowGroupPanel = false;
            gvColors.OptionsView.ShowViewCaption = true;
            gvColors.ViewCaption = "Colors";
            // 
            // gcColor
            // 
            gcColor.Caption = "Color";
            gcColor.ColumnEdit = riglueColors;
            gcColor.FieldName = "ColorId!";
            gcColor.Name = "gcColor";
            gcColor.Visible = true;
            gcColor.VisibleIndex = 0;
            gcColor.Width = 652;
            // 
            // riglueColors
            // 
            riglueColors.AutoHeight = false;
            riglueColors.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            riglueColors.Name = "riglueColors";
            riglueColors.NullText = "";
            riglueColors.PopupView = repositoryItemGridLookUpEdit1View;
            riglueColors.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            riglueColors.ValueMember = "This";
            riglueColors.CustomDisplayText += riglueColors_CustomDisplayText;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCode, colName });
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            colCode.Caption = "Code";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            colCode.Width = 91;
            // 
            // colName
            // 
            colName.Caption = "Name";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 302;
            // 
            // gcWeightColor
            // 
            gcWeightColor.Caption = "Weight";
            gcWeightColor.ColumnEdit = repositoryItemTextEdit7;
            gcWeightColor.FieldName = "WeightRatio";
            gcWeightColor.MaxWidth = 50;
            gcWeightColor.MinWidth = 50;
            gcWeightColor.Name = "gcWeightColor";
            gcWeightColor.Visible = true;
            gcWeightColor.VisibleIndex = 2;
            gcWeightColor.Width = 50;
            // 
            // repositoryItemTextEdit7
            // 
            repositoryItemTextEdit7.AutoHeight = false;
            repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit7.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            repositoryItemTextEdit7.MaskSettings.Set("mask", "n0");
            repositoryItemTextEdit7.MaskSettings.Set("valueType", typeof(int));
            repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // gcPercentageColor
            // 
            gcPercentageColor.Caption = "%";
            gcPercentageColor.DisplayFormat.FormatString = "p0";
            gcPercentageColor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcPercentageColor.FieldName = "WeightPercentage";
            gcPercentageColor.MaxWidth = 50;
            gcPercentageColor.MinWidth = 50;
            gcPercentageColor.Name = "gcPercentageColor";
            gcPercentageColor.OptionsColumn.AllowEdit = false;
            gcPercentageColor.Visible = true;
            gcPercentageColor.VisibleIndex = 3;
            gcPercentageColor.Width = 50;
            // 
            // gcSupplierColorName
            // 
            gcSupplierColorName.Caption = "Codice Colore Fornitore";
            gcSupplierColorName.ColumnEdit = riteSupplierColorName;
            gcSupplierColorName.FieldName = "SupplierColorCode";
            gcSupplierColorName.Name = "gcSupplierColorName";
            gcSupplierColorName.Visible = true;
            gcSupplierColorName.VisibleIndex = 1;
            gcSupplierColorName.Width = 743;
            // 
            // riteSupplierColorName
            // 
            riteSupplierColorName.AutoHeight = false;
            riteSupplierColorName.MaxLength = 500;
            riteSupplierColorName.Name = "riteSupplierColorName";
            // 
            // riteColorName
            // 
            riteColorName.AutoHeight = false;
            riteColorName.Name = "riteColorName";
            // 
            // riteSupplierColorCode
            // 
            riteSupplierColorCode.AutoHeight = false;
            riteSupplierColorCode.MaxLength = 50;
            riteSupplierColorCode.Name = "riteSupplierColorCode";
            // 
            // gcSizes
            // 
            gcSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            gcSizes.Location = new System.Drawing.Point(0, 0);
            gcSizes.MainView = gvSizes;
            gcSizes.Name = "gcSizes";
            gcSizes.Size = new System.Drawing.Size(411, 124);
            gcSizes.TabIndex = 1;
            gcSizes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSizes });
            // 
            // gvSizes
            // 
            gvSizes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcSize, gcOrder, gcWeight, gcPercentage });
            gvSizes.GridControl = gcSizes;
            gvSizes.Name = "gvSizes";
            gvSizes.OptionsBehavior.Editable = false;
            gvSizes.OptionsBehavior.ReadOnly = true;
            gvSizes.OptionsDetail.EnableMasterViewMode = false;
            gvSizes.OptionsView.ShowGroupPanel = false;
            gvSizes.OptionsView.ShowViewCaption = true;
            gvSizes.ViewCaption = "Sizes";
            // 
            // gcSize
            // 
            gcSize.Caption = "Size";
            gcSize.FieldName = "SizeId.Code";
            gcSize.Name = "gcSize";
            gcSize.OptionsColumn.AllowEdit = false;
            gcSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gcSize.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gcSize.Visible = true;
            gcSize.VisibleIndex = 0;
            gcSize.Width = 60;
            // 
            // gcOrder
            // 
            gcOrder.Caption = "Order";
            gcOrder.FieldName = "SizeId.SizeOrder";
            gcOrder.Name = "gcOrder";
            gcOrder.OptionsColumn.AllowEdit = false;
            // 
            // gcWeight
            // 
            gcWeight.Caption = "Weight";
            gcWeight.FieldName = "WeightRatio";
            gcWeight.MaxWidth = 50;
            gcWeight.MinWidth = 50;
            gcWeight.Name = "gcWeight";
            gcWeight.Visible = true;
            gcWeight.VisibleIndex = 1;
            gcWeight.Width = 50;
            // 
            // gcPercentage
            // 
            gcPercentage.Caption = "%";
            gcPercentage.DisplayFormat.FormatString = "p0";
            gcPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcPercentage.FieldName = "WeightPercentage";
            gcPercentage.MaxWidth = 50;
            gcPercentage.MinWidth = 50;
            gcPercentage.Name = "gcPercentage";
            gcPercentage.OptionsColumn.AllowEdit = false;
            gcPercentage.Visible = true;
            gcPercentage.VisibleIndex = 2;
            gcPercentage.Width = 50;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbSetDefault);
            layoutControl1.Controls.Add(sbDeleteImage);
            layoutControl1.Controls.Add(gcBuyerPlanImages);
            layoutControl1.Controls.Add(sbAddImage);
            layoutControl1.Controls.Add(lueProductAttribute0);
            layoutControl1.Controls.Add(lueProductAttribute1);
            layoutControl1.Controls.Add(seMinReorderQuantity);
            layoutControl1.Controls.Add(seReorderMultiplier);
            layoutControl1.Controls.Add(lueCompositions);
            layoutControl1.Controls.Add(lueVats);
            layoutControl1.Controls.Add(gcStyles);
            layoutControl1.Controls.Add(lueProductTypes);
            layoutControl1.Controls.Add(pgDetail);
            layoutControl1.Controls.Add(lueLinkage);
            layoutControl1.Controls.Add(lueEvent);
            layoutControl1.Controls.Add(lueCountryOrigin);
            layoutControl1.Controls.Add(lueUnitsOfMeasure);
            layoutControl1.Controls.Add(lueTheme);
            layoutControl1.Controls.Add(lueSeasonality);
            layoutControl1.Controls.Add(lueCustomsCode);
            layoutControl1.Controls.Add(ceIsReordable);
            layoutControl1.Controls.Add(ceIsReplenishable);
            layoutControl1.Controls.Add(ceIsNickelFree);
            layoutControl1.Controls.Add(ceIsSensitive);
            layoutControl1.Controls.Add(seWeightInGrams);
            layoutControl1.Controls.Add(seVolumeinCm3);
            layoutControl1.Controls.Add(lueProductAttribute2);
            layoutControl1.Controls.Add(lueProductAttribute3);
            layoutControl1.Controls.Add(lueProductAttribute4);
            layoutControl1.Controls.Add(lueProductAttribute5);
            layoutControl1.Controls.Add(lueProductAttribute6);
            layoutControl1.Controls.Add(lueProductAttribute7);
            layoutControl1.Controls.Add(lueProductAttribute8);
            layoutControl1.Controls.Add(lueProductAttribute9);
            layoutControl1.Controls.Add(lueProducersLines);
            layoutControl1.Controls.Add(lueSizeClasses);
            layoutControl1.Controls.Add(lueProductGroup);
            layoutControl1.Controls.Add(lueMaterials);
            layoutControl1.Controls.Add(gcProductIdentity);
            layoutControl1.Controls.Add(gcOrderAdvancement);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1234, 53, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(766, 332);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // sbSetDefault
            // 
            sbSetDefault.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("sbSetDefault.ImageOptions.Image");
            sbSetDefault.Location = new System.Drawing.Point(269, 47);
            sbSetDefault.Name = "sbSetDefault";
            sbSetDefault.Size = new System.Drawing.Size(118, 22);
            sbSetDefault.StyleController = layoutControl1;
            sbSetDefault.TabIndex = 29;
            sbSetDefault.Text = "Set Default";
            // 
            // sbDeleteImage
            // 
            sbDeleteImage.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("sbDeleteImage.ImageOptions.Image");
            sbDeleteImage.Location = new System.Drawing.Point(146, 47);
            sbDeleteImage.Name = "sbDeleteImage";
            sbDeleteImage.Size = new System.Drawing.Size(119, 22);
            sbDeleteImage.StyleController = layoutControl1;
            sbDeleteImage.TabIndex = 28;
            sbDeleteImage.Text = "Delete";
            // 
            // gcBuyerPlanImages
            // 
            gcBuyerPlanImages.Location = new System.Drawing.Point(24, 73);
            gcBuyerPlanImages.MainView = lvBuyerPlanImages;
            gcBuyerPlanImages.Name = "gcBuyerPlanImages";
            gcBuyerPlanImages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit1 });
            gcBuyerPlanImages.Size = new System.Drawing.Size(718, 235);
            gcBuyerPlanImages.TabIndex = 27;
            gcBuyerPlanImages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { lvBuyerPlanImages });
            // 
            // lvBuyerPlanImages
            // 
            lvBuyerPlanImages.CardMinSize = new System.Drawing.Size(306, 245);
            lvBuyerPlanImages.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] { colProductImage });
            lvBuyerPlanImages.GridControl = gcBuyerPlanImages;
            lvBuyerPlanImages.Name = "lvBuyerPlanImages";
            lvBuyerPlanImages.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            lvBuyerPlanImages.TemplateCard = layoutViewCard1;
            // 
            // colProductImage
            // 
            colProductImage.Caption = "Product Image";
            colProductImage.ColumnEdit = repositoryItemPictureEdit1;
            colProductImage.FieldName = "ProductImage";
            colProductImage.LayoutViewField = layoutViewField_layoutViewColumn1;
            colProductImage.Name = "colProductImage";
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            layoutViewField_layoutViewColumn1.EditorPreferredWidth = 203;
            layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(207, 20);
            layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            layoutViewCard1.CustomizationFormText = "TemplateCard";
            layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutViewField_layoutViewColumn1 });
            layoutViewCard1.Name = "layoutViewCard1";
            layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            layoutViewCard1.Text = "TemplateCard";
            // 
            // sbAddImage
            // 
            sbAddImage.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("sbAddImage.ImageOptions.Image");
            sbAddImage.Location = new System.Drawing.Point(24, 47);
            sbAddImage.Name = "sbAddImage";
            sbAddImage.Size = new System.Drawing.Size(118, 22);
            sbAddImage.StyleController = layoutControl1;
            sbAddImage.TabIndex = 26;
            sbAddImage.Text = "Add Image";
            // 
            // lueProductAttribute0
            // 
            lueProductAttribute0.Location = new System.Drawing.Point(120, 47);
            lueProductAttribute0.Name = "lueProductAttribute0";
            lueProductAttribute0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute0.Properties.NullText = "";
            lueProductAttribute0.Size = new System.Drawing.Size(260, 20);
            lueProductAttribute0.StyleController = layoutControl1;
            lueProductAttribute0.TabIndex = 25;
            // 
            // lueProductAttribute1
            // 
            lueProductAttribute1.Location = new System.Drawing.Point(120, 71);
            lueProductAttribute1.Name = "lueProductAttribute1";
            lueProductAttribute1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute1.Properties.NullText = "";
            lueProductAttribute1.Size = new System.Drawing.Size(260, 20);
            lueProductAttribute1.StyleController = layoutControl1;
            lueProductAttribute1.TabIndex = 24;
            // 
            // seMinReorderQuantity
            // 
            seMinReorderQuantity.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seMinReorderQuantity.Location = new System.Drawing.Point(280, 47);
            seMinReorderQuantity.Name = "seMinReorderQuantity";
            seMinReorderQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seMinReorderQuantity.Size = new System.Drawing.Size(121, 20);
            seMinReorderQuantity.StyleController = layoutControl1;
            seMinReorderQuantity.TabIndex = 23;
            // 
            // seReorderMultiplier
            // 
            seReorderMultiplier.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seReorderMultiplier.Location = new System.Drawing.Point(280, 71);
            seReorderMultiplier.Name = "seReorderMultiplier";
            seReorderMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seReorderMultiplier.Size = new System.Drawing.Size(121, 20);
            seReorderMultiplier.StyleController = layoutControl1;
            seReorderMultiplier.TabIndex = 22;
            // 
            // lueCompositions
            // 
            lueCompositions.Location = new System.Drawing.Point(447, 47);
            lueCompositions.Name = "lueCompositions";
            lueCompositions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCompositions.Properties.NullText = "";
            lueCompositions.Size = new System.Drawing.Size(196, 20);
            lueCompositions.StyleController = layoutControl1;
            lueCompositions.TabIndex = 6;
            // 
            // lueVats
            // 
            lueVats.Location = new System.Drawing.Point(120, 71);
            lueVats.Name = "lueVats";
            lueVats.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueVats.Properties.NullText = "";
            lueVats.Size = new System.Drawing.Size(227, 20);
            lueVats.StyleController = layoutControl1;
            lueVats.TabIndex = 7;
            // 
            // gcStyles
            // 
            gcStyles.Location = new System.Drawing.Point(24, 47);
            gcStyles.MainView = gvStyles;
            gcStyles.Name = "gcStyles";
            gcStyles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit10, repositoryItemTextEdit9 });
            gcStyles.Size = new System.Drawing.Size(561, 261);
            gcStyles.TabIndex = 0;
            gcStyles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvStyles });
            // 
            // gvStyles
            // 
            gvStyles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBuyerPlanAttributeId, fieldColorBarcodes, fieldSizeBarcodes, fieldBarcodeBarcodes });
            gvStyles.GridControl = gcStyles;
            gvStyles.Name = "gvStyles";
            gvStyles.OptionsBehavior.Editable = false;
            gvStyles.OptionsDetail.EnableMasterViewMode = false;
            gvStyles.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gvStyles.OptionsView.ShowAutoFilterRow = true;
            gvStyles.OptionsView.ShowGroupPanel = false;
            gvStyles.OptionsView.ShowViewCaption = true;
            gvStyles.ViewCaption = "Styles and Barcodes";
            // 
            // colBuyerPlanAttributeId
            // 
            colBuyerPlanAttributeId.Caption = "Attribute";
            colBuyerPlanAttributeId.FieldName = "BuyerPlanAttributeId";
            colBuyerPlanAttributeId.Name = "colBuyerPlanAttributeId";
            // 
            // fieldColorBarcodes
            // 
            fieldColorBarcodes.Caption = "Color";
            fieldColorBarcodes.FieldName = "BuyerPlanColorId.Name";
            fieldColorBarcodes.Name = "fieldColorBarcodes";
            fieldColorBarcodes.Visible = true;
            fieldColorBarcodes.VisibleIndex = 0;
            fieldColorBarcodes.Width = 145;
            // 
            // fieldSizeBarcodes
            // 
            fieldSizeBarcodes.Caption = "Size";
            fieldSizeBarcodes.FieldName = "BuyerPlanSizeId.SizeId.Code";
            fieldSizeBarcodes.Name = "fieldSizeBarcodes";
            fieldSizeBarcodes.Visible = true;
            fieldSizeBarcodes.VisibleIndex = 1;
            fieldSizeBarcodes.Width = 90;
            // 
            // fieldBarcodeBarcodes
            // 
            fieldBarcodeBarcodes.Caption = "Barcode";
            fieldBarcodeBarcodes.FieldName = "Barcode";
            fieldBarcodeBarcodes.Name = "fieldBarcodeBarcodes";
            fieldBarcodeBarcodes.Visible = true;
            fieldBarcodeBarcodes.VisibleIndex = 2;
            fieldBarcodeBarcodes.Width = 282;
            // 
            // repositoryItemTextEdit10
            // 
            repositoryItemTextEdit10.AutoHeight = false;
            repositoryItemTextEdit10.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit10.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            repositoryItemTextEdit10.MaskSettings.Set("mask", "n0");
            repositoryItemTextEdit10.MaskSettings.Set("valueType", typeof(int));
            repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // repositoryItemTextEdit9
            // 
            repositoryItemTextEdit9.AutoHeight = false;
            repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // lueProductTypes
            // 
            lueProductTypes.Location = new System.Drawing.Point(120, 191);
            lueProductTypes.Name = "lueProductTypes";
            lueProductTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductTypes.Properties.NullText = "";
            lueProductTypes.Size = new System.Drawing.Size(227, 20);
            lueProductTypes.StyleController = layoutControl1;
            lueProductTypes.TabIndex = 17;
            // 
            // pgDetail
            // 
            pgDetail.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { fieldStoreCode, fieldStoreName, fieldBPColorName, fieldBPSizeCode, fieldQuantity, fieldClusterName, fieldAttribute });
            pgDetail.Location = new System.Drawing.Point(24, 47);
            pgDetail.Name = "pgDetail";
            pgDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            pgDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { riteQuantity });
            pgDetail.Size = new System.Drawing.Size(718, 261);
            pgDetail.TabIndex = 2;
            pgDetail.CustomFieldSort += pgDetail_CustomFieldSort;
            pgDetail.ShownEditor += pgDetail_ShownEditor;
            // 
            // fieldStoreCode
            // 
            fieldStoreCode.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            fieldStoreCode.AreaIndex = 0;
            fieldStoreCode.Caption = "Store";
            fieldStoreCode.FieldEdit = riteQuantity;
            fieldStoreCode.FieldName = "BuyerPlansStoreId.StoreId.Code";
            fieldStoreCode.Name = "fieldStoreCode";
            // 
            // riteQuantity
            // 
            riteQuantity.AutoHeight = false;
            riteQuantity.DisplayFormat.FormatString = "#####";
            riteQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            riteQuantity.Name = "riteQuantity";
            // 
            // fieldStoreName
            // 
            fieldStoreName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldStoreName.AreaIndex = 0;
            fieldStoreName.Caption = "Store Name";
            fieldStoreName.FieldName = "BuyerPlansStoreId.StoreId.Name";
            fieldStoreName.Name = "fieldStoreName";
            // 
            // fieldBPColorName
            // 
            fieldBPColorName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            fieldBPColorName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldBPColorName.AreaIndex = 1;
            fieldBPColorName.Caption = "Color";
            fieldBPColorName.FieldName = "BuyerPlanStyleId.BuyerPlanColorId.Name";
            fieldBPColorName.Name = "fieldBPColorName";
            // 
            // fieldBPSizeCode
            // 
            fieldBPSizeCode.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            fieldBPSizeCode.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            fieldBPSizeCode.AreaIndex = 0;
            fieldBPSizeCode.Caption = "Size";
            fieldBPSizeCode.FieldName = "BuyerPlanStyleId.BuyerPlanSizeId.SizeId.Code";
            fieldBPSizeCode.Name = "fieldBPSizeCode";
            fieldBPSizeCode.Options.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            fieldBPSizeCode.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            fieldBPSizeCode.Width = 41;
            // 
            // fieldQuantity
            // 
            fieldQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldQuantity.AreaIndex = 0;
            fieldQuantity.Caption = "Quantity";
            fieldQuantity.CellFormat.FormatString = "#####";
            fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            fieldQuantity.FieldEdit = riteQuantity;
            fieldQuantity.FieldName = "Quantity";
            fieldQuantity.Name = "fieldQuantity";
            fieldQuantity.Width = 50;
            // 
            // fieldClusterName
            // 
            fieldClusterName.AreaIndex = 1;
            fieldClusterName.Caption = "Cluster";
            fieldClusterName.FieldName = "BuyerPlansStoreId.StoreClusterId.Name";
            fieldClusterName.Name = "fieldClusterName";
            // 
            // fieldAttribute
            // 
            fieldAttribute.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            fieldAttribute.AreaIndex = 2;
            fieldAttribute.Caption = "Codice Colore Fornitore";
            fieldAttribute.FieldName = "BuyerPlanStyleId.BuyerPlanColorId.SupplierColorCode";
            fieldAttribute.Name = "fieldAttribute";
            // 
            // lueLinkage
            // 
            lueLinkage.Location = new System.Drawing.Point(120, 119);
            lueLinkage.Name = "lueLinkage";
            lueLinkage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueLinkage.Properties.DisplayMember = "Name";
            lueLinkage.Properties.NullText = "";
            lueLinkage.Properties.ValueMember = "This";
            lueLinkage.Size = new System.Drawing.Size(227, 20);
            lueLinkage.StyleController = layoutControl1;
            lueLinkage.TabIndex = 11;
            // 
            // lueEvent
            // 
            lueEvent.Location = new System.Drawing.Point(447, 191);
            lueEvent.Name = "lueEvent";
            lueEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueEvent.Properties.DisplayMember = "Name";
            lueEvent.Properties.NullText = "";
            lueEvent.Properties.ValueMember = "This";
            lueEvent.Size = new System.Drawing.Size(196, 20);
            lueEvent.StyleController = layoutControl1;
            lueEvent.TabIndex = 18;
            // 
            // lueCountryOrigin
            // 
            lueCountryOrigin.Location = new System.Drawing.Point(447, 143);
            lueCountryOrigin.Name = "lueCountryOrigin";
            lueCountryOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCountryOrigin.Properties.NullText = "";
            lueCountryOrigin.Size = new System.Drawing.Size(196, 20);
            lueCountryOrigin.StyleController = layoutControl1;
            lueCountryOrigin.TabIndex = 14;
            // 
            // lueUnitsOfMeasure
            // 
            lueUnitsOfMeasure.Location = new System.Drawing.Point(120, 143);
            lueUnitsOfMeasure.Name = "lueUnitsOfMeasure";
            lueUnitsOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueUnitsOfMeasure.Properties.DisplayMember = "Name";
            lueUnitsOfMeasure.Properties.NullText = "";
            lueUnitsOfMeasure.Properties.ValueMember = "This";
            lueUnitsOfMeasure.Size = new System.Drawing.Size(227, 20);
            lueUnitsOfMeasure.StyleController = layoutControl1;
            lueUnitsOfMeasure.TabIndex = 13;
            // 
            // lueTheme
            // 
            lueTheme.Location = new System.Drawing.Point(447, 167);
            lueTheme.Name = "lueTheme";
            lueTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueTheme.Properties.DisplayMember = "Name";
            lueTheme.Properties.NullText = "";
            lueTheme.Properties.ValueMember = "This";
            lueTheme.Size = new System.Drawing.Size(196, 20);
            lueTheme.StyleController = layoutControl1;
            lueTheme.TabIndex = 16;
            // 
            // lueSeasonality
            // 
            lueSeasonality.Location = new System.Drawing.Point(447, 119);
            lueSeasonality.Name = "lueSeasonality";
            lueSeasonality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueSeasonality.Properties.DisplayMember = "Name";
            lueSeasonality.Properties.NullText = "";
            lueSeasonality.Properties.ValueMember = "This";
            lueSeasonality.Size = new System.Drawing.Size(196, 20);
            lueSeasonality.StyleController = layoutControl1;
            lueSeasonality.TabIndex = 12;
            // 
            // lueCustomsCode
            // 
            lueCustomsCode.Location = new System.Drawing.Point(447, 95);
            lueCustomsCode.Name = "lueCustomsCode";
            lueCustomsCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCustomsCode.Properties.NullText = "";
            lueCustomsCode.Size = new System.Drawing.Size(196, 20);
            lueCustomsCode.StyleController = layoutControl1;
            lueCustomsCode.TabIndex = 10;
            // 
            // ceIsReordable
            // 
            ceIsReordable.Location = new System.Drawing.Point(24, 119);
            ceIsReordable.Name = "ceIsReordable";
            ceIsReordable.Properties.Caption = "IsReordable";
            ceIsReordable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsReordable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ceIsReordable.Size = new System.Drawing.Size(156, 20);
            ceIsReordable.StyleController = layoutControl1;
            ceIsReordable.TabIndex = 17;
            // 
            // ceIsReplenishable
            // 
            ceIsReplenishable.Location = new System.Drawing.Point(24, 95);
            ceIsReplenishable.Name = "ceIsReplenishable";
            ceIsReplenishable.Properties.Caption = "Replenishable";
            ceIsReplenishable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsReplenishable.Size = new System.Drawing.Size(156, 20);
            ceIsReplenishable.StyleController = layoutControl1;
            ceIsReplenishable.TabIndex = 21;
            // 
            // ceIsNickelFree
            // 
            ceIsNickelFree.Location = new System.Drawing.Point(24, 71);
            ceIsNickelFree.Name = "ceIsNickelFree";
            ceIsNickelFree.Properties.Caption = "Nickel-Free";
            ceIsNickelFree.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsNickelFree.Size = new System.Drawing.Size(156, 20);
            ceIsNickelFree.StyleController = layoutControl1;
            ceIsNickelFree.TabIndex = 19;
            // 
            // ceIsSensitive
            // 
            ceIsSensitive.Location = new System.Drawing.Point(24, 47);
            ceIsSensitive.Name = "ceIsSensitive";
            ceIsSensitive.Properties.Caption = "Sensitive";
            ceIsSensitive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsSensitive.Size = new System.Drawing.Size(156, 20);
            ceIsSensitive.StyleController = layoutControl1;
            ceIsSensitive.TabIndex = 20;
            // 
            // seWeightInGrams
            // 
            seWeightInGrams.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seWeightInGrams.Location = new System.Drawing.Point(280, 95);
            seWeightInGrams.Name = "seWeightInGrams";
            seWeightInGrams.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seWeightInGrams.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seWeightInGrams.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            seWeightInGrams.Size = new System.Drawing.Size(121, 20);
            seWeightInGrams.StyleController = layoutControl1;
            seWeightInGrams.TabIndex = 13;
            // 
            // seVolumeinCm3
            // 
            seVolumeinCm3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seVolumeinCm3.Location = new System.Drawing.Point(280, 119);
            seVolumeinCm3.Name = "seVolumeinCm3";
            seVolumeinCm3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seVolumeinCm3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seVolumeinCm3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            seVolumeinCm3.Size = new System.Drawing.Size(121, 20);
            seVolumeinCm3.StyleController = layoutControl1;
            seVolumeinCm3.TabIndex = 14;
            // 
            // lueProductAttribute2
            // 
            lueProductAttribute2.Location = new System.Drawing.Point(120, 95);
            lueProductAttribute2.Name = "lueProductAttribute2";
            lueProductAttribute2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute2.Properties.NullText = "";
            lueProductAttribute2.Size = new System.Drawing.Size(260, 20);
            lueProductAttribute2.StyleController = layoutControl1;
            lueProductAttribute2.TabIndex = 24;
            // 
            // lueProductAttribute3
            // 
            lueProductAttribute3.Location = new System.Drawing.Point(120, 119);
            lueProductAttribute3.Name = "lueProductAttribute3";
            lueProductAttribute3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute3.Properties.NullText = "";
            lueProductAttribute3.Size = new System.Drawing.Size(260, 20);
            lueProductAttribute3.StyleController = layoutControl1;
            lueProductAttribute3.TabIndex = 24;
            // 
            // lueProductAttribute4
            // 
            lueProductAttribute4.Location = new System.Drawing.Point(120, 143);
            lueProductAttribute4.Name = "lueProductAttribute4";
            lueProductAttribute4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute4.Properties.NullText = "";
            lueProductAttribute4.Size = new System.Drawing.Size(260, 20);
            lueProductAttribute4.StyleController = layoutControl1;
            lueProductAttribute4.TabIndex = 24;
            // 
            // lueProductAttribute5
            // 
            lueProductAttribute5.Location = new System.Drawing.Point(480, 47);
            lueProductAttribute5.Name = "lueProductAttribute5";
            lueProductAttribute5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute5.Properties.NullText = "";
            lueProductAttribute5.Size = new System.Drawing.Size(251, 20);
            lueProductAttribute5.StyleController = layoutControl1;
            lueProductAttribute5.TabIndex = 24;
            // 
            // lueProductAttribute6
            // 
            lueProductAttribute6.Location = new System.Drawing.Point(480, 71);
            lueProductAttribute6.Name = "lueProductAttribute6";
            lueProductAttribute6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute6.Properties.NullText = "";
            lueProductAttribute6.Size = new System.Drawing.Size(251, 20);
            lueProductAttribute6.StyleController = layoutControl1;
            lueProductAttribute6.TabIndex = 24;
            // 
            // lueProductAttribute7
            // 
            lueProductAttribute7.Location = new System.Drawing.Point(480, 95);
            lueProductAttribute7.Name = "lueProductAttribute7";
            lueProductAttribute7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute7.Properties.NullText = "";
            lueProductAttribute7.Size = new System.Drawing.Size(251, 20);
            lueProductAttribute7.StyleController = layoutControl1;
            lueProductAttribute7.TabIndex = 24;
            // 
            // lueProductAttribute8
            // 
            lueProductAttribute8.Location = new System.Drawing.Point(480, 119);
            lueProductAttribute8.Name = "lueProductAttribute8";
            lueProductAttribute8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute8.Properties.NullText = "";
            lueProductAttribute8.Size = new System.Drawing.Size(251, 20);
            lueProductAttribute8.StyleController = layoutControl1;
            lueProductAttribute8.TabIndex = 24;
            // 
            // lueProductAttribute9
            // 
            lueProductAttribute9.Location = new System.Drawing.Point(480, 143);
            lueProductAttribute9.Name = "lueProductAttribute9";
            lueProductAttribute9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductAttribute9.Properties.NullText = "";
            lueProductAttribute9.Size = new System.Drawing.Size(251, 20);
            lueProductAttribute9.StyleController = layoutControl1;
            lueProductAttribute9.TabIndex = 24;
            // 
            // lueProducersLines
            // 
            lueProducersLines.Location = new System.Drawing.Point(120, 47);
            lueProducersLines.Name = "lueProducersLines";
            lueProducersLines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProducersLines.Properties.NullText = "";
            lueProducersLines.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            lueProducersLines.Properties.PopupView = searchLookUpEdit1View;
            lueProducersLines.Size = new System.Drawing.Size(227, 20);
            lueProducersLines.StyleController = layoutControl1;
            lueProducersLines.TabIndex = 5;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lueSizeClasses
            // 
            lueSizeClasses.Location = new System.Drawing.Point(120, 95);
            lueSizeClasses.Name = "lueSizeClasses";
            lueSizeClasses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueSizeClasses.Properties.NullText = "";
            lueSizeClasses.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            lueSizeClasses.Properties.PopupView = gridView1;
            lueSizeClasses.Size = new System.Drawing.Size(227, 20);
            lueSizeClasses.StyleController = layoutControl1;
            lueSizeClasses.TabIndex = 9;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // lueProductGroup
            // 
            lueProductGroup.Location = new System.Drawing.Point(120, 167);
            lueProductGroup.Name = "lueProductGroup";
            lueProductGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueProductGroup.Properties.DisplayMember = "Name";
            lueProductGroup.Properties.NullText = "";
            lueProductGroup.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            lueProductGroup.Properties.PopupView = gridView2;
            lueProductGroup.Properties.ValueMember = "This";
            lueProductGroup.Size = new System.Drawing.Size(227, 20);
            lueProductGroup.StyleController = layoutControl1;
            lueProductGroup.TabIndex = 15;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // lueMaterials
            // 
            lueMaterials.Location = new System.Drawing.Point(447, 71);
            lueMaterials.Name = "lueMaterials";
            lueMaterials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueMaterials.Properties.NullText = "";
            lueMaterials.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            lueMaterials.Properties.PopupView = gridView3;
            lueMaterials.Size = new System.Drawing.Size(196, 20);
            lueMaterials.StyleController = layoutControl1;
            lueMaterials.TabIndex = 8;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tcgCustomAttributes });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(766, 332);
            Root.TextVisible = false;
            // 
            // tcgCustomAttributes
            // 
            tcgCustomAttributes.Location = new System.Drawing.Point(0, 0);
            tcgCustomAttributes.Name = "tcgCustomAttributes";
            tcgCustomAttributes.SelectedTabPage = lcgProduct;
            tcgCustomAttributes.Size = new System.Drawing.Size(746, 312);
            tcgCustomAttributes.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcgBPDetails, lcgBarcodes, lcgAttributes, lcgWarehouse, lcgCustomAttributes, lcgImages, lcgProduct });
            tcgCustomAttributes.Text = "Custom Attributes";
            // 
            // lcgBPDetails
            // 
            lcgBPDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            lcgBPDetails.Location = new System.Drawing.Point(0, 0);
            lcgBPDetails.Name = "lcgBPDetails";
            lcgBPDetails.Size = new System.Drawing.Size(722, 265);
            lcgBPDetails.Text = "Order";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pgDetail;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(722, 265);
            layoutControlItem1.Text = "Buy";
            layoutControlItem1.TextVisible = false;
            // 
            // lcgBarcodes
            // 
            lcgBarcodes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, emptySpaceItem8 });
            lcgBarcodes.Location = new System.Drawing.Point(0, 0);
            lcgBarcodes.Name = "lcgBarcodes";
            lcgBarcodes.Size = new System.Drawing.Size(722, 265);
            lcgBarcodes.Text = "Barcodes";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gcStyles;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(565, 265);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.Location = new System.Drawing.Point(565, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(157, 265);
            // 
            // lcgAttributes
            // 
            lcgAttributes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciCompostions, emptySpaceItem6, emptySpaceItem7, lciVats, lciSizeClass, lcLinkage, lcUnitsOfMeasure, emptySpaceItem1, lcProducersLine, lcProductGroup, lciProductTypes, lciMaterials, lcSeasonality, lcCustomsCodes, lcEvent, lcCountryOrigin, lcTheme });
            lcgAttributes.Location = new System.Drawing.Point(0, 0);
            lcgAttributes.Name = "lcgAttributes";
            lcgAttributes.Size = new System.Drawing.Size(722, 265);
            lcgAttributes.Text = "Attributes";
            // 
            // lciCompostions
            // 
            lciCompostions.Control = lueCompositions;
            lciCompostions.CustomizationFormText = "Compostion";
            lciCompostions.Location = new System.Drawing.Point(327, 0);
            lciCompostions.Name = "lciCompostions";
            lciCompostions.Size = new System.Drawing.Size(296, 24);
            lciCompostions.Text = "Compostions";
            lciCompostions.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.Location = new System.Drawing.Point(0, 168);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(327, 97);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.Location = new System.Drawing.Point(327, 168);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(395, 97);
            // 
            // lciVats
            // 
            lciVats.Control = lueVats;
            lciVats.Location = new System.Drawing.Point(0, 24);
            lciVats.Name = "lciVats";
            lciVats.Size = new System.Drawing.Size(327, 24);
            lciVats.Text = "Vat";
            lciVats.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lciSizeClass
            // 
            lciSizeClass.Control = lueSizeClasses;
            lciSizeClass.Location = new System.Drawing.Point(0, 48);
            lciSizeClass.Name = "lciSizeClass";
            lciSizeClass.Size = new System.Drawing.Size(327, 24);
            lciSizeClass.Text = "Size Class";
            lciSizeClass.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcLinkage
            // 
            lcLinkage.Control = lueLinkage;
            lcLinkage.CustomizationFormText = "Linkage";
            lcLinkage.Location = new System.Drawing.Point(0, 72);
            lcLinkage.Name = "lcLinkage";
            lcLinkage.Size = new System.Drawing.Size(327, 24);
            lcLinkage.Text = "Linkage";
            lcLinkage.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcUnitsOfMeasure
            // 
            lcUnitsOfMeasure.Control = lueUnitsOfMeasure;
            lcUnitsOfMeasure.CustomizationFormText = "Unit Of Measure";
            lcUnitsOfMeasure.Location = new System.Drawing.Point(0, 96);
            lcUnitsOfMeasure.Name = "lcUnitsOfMeasure";
            lcUnitsOfMeasure.Size = new System.Drawing.Size(327, 24);
            lcUnitsOfMeasure.Text = "Units Of Measure";
            lcUnitsOfMeasure.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(623, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(99, 168);
            // 
            // lcProducersLine
            // 
            lcProducersLine.Control = lueProducersLines;
            lcProducersLine.CustomizationFormText = "Producers Lines";
            lcProducersLine.Location = new System.Drawing.Point(0, 0);
            lcProducersLine.Name = "lcProducersLine";
            lcProducersLine.Size = new System.Drawing.Size(327, 24);
            lcProducersLine.Text = "Producer Line";
            lcProducersLine.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcProductGroup
            // 
            lcProductGroup.Control = lueProductGroup;
            lcProductGroup.CustomizationFormText = "Product Group";
            lcProductGroup.Location = new System.Drawing.Point(0, 120);
            lcProductGroup.Name = "lcProductGroup";
            lcProductGroup.Size = new System.Drawing.Size(327, 24);
            lcProductGroup.Text = "Product Group";
            lcProductGroup.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lciProductTypes
            // 
            lciProductTypes.Control = lueProductTypes;
            lciProductTypes.Location = new System.Drawing.Point(0, 144);
            lciProductTypes.Name = "lciProductTypes";
            lciProductTypes.Size = new System.Drawing.Size(327, 24);
            lciProductTypes.Text = "Product Types";
            lciProductTypes.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lciMaterials
            // 
            lciMaterials.Control = lueMaterials;
            lciMaterials.CustomizationFormText = "Material";
            lciMaterials.Location = new System.Drawing.Point(327, 24);
            lciMaterials.Name = "lciMaterials";
            lciMaterials.Size = new System.Drawing.Size(296, 24);
            lciMaterials.Text = "Materials";
            lciMaterials.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcSeasonality
            // 
            lcSeasonality.Control = lueSeasonality;
            lcSeasonality.CustomizationFormText = "Seasonality";
            lcSeasonality.Location = new System.Drawing.Point(327, 72);
            lcSeasonality.Name = "lcSeasonality";
            lcSeasonality.Size = new System.Drawing.Size(296, 24);
            lcSeasonality.Text = "Seasonality";
            lcSeasonality.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcCustomsCodes
            // 
            lcCustomsCodes.Control = lueCustomsCode;
            lcCustomsCodes.CustomizationFormText = "Customs Code";
            lcCustomsCodes.Location = new System.Drawing.Point(327, 48);
            lcCustomsCodes.Name = "lcCustomsCodes";
            lcCustomsCodes.Size = new System.Drawing.Size(296, 24);
            lcCustomsCodes.Text = "Customs Code";
            lcCustomsCodes.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcEvent
            // 
            lcEvent.Control = lueEvent;
            lcEvent.CustomizationFormText = "Event";
            lcEvent.Location = new System.Drawing.Point(327, 144);
            lcEvent.Name = "lcEvent";
            lcEvent.Size = new System.Drawing.Size(296, 24);
            lcEvent.Text = "Event";
            lcEvent.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcCountryOrigin
            // 
            lcCountryOrigin.Control = lueCountryOrigin;
            lcCountryOrigin.CustomizationFormText = "Country Origin";
            lcCountryOrigin.Location = new System.Drawing.Point(327, 96);
            lcCountryOrigin.Name = "lcCountryOrigin";
            lcCountryOrigin.Size = new System.Drawing.Size(296, 24);
            lcCountryOrigin.Text = "Country Origin";
            lcCountryOrigin.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcTheme
            // 
            lcTheme.Control = lueTheme;
            lcTheme.CustomizationFormText = "Theme";
            lcTheme.Location = new System.Drawing.Point(327, 120);
            lcTheme.Name = "lcTheme";
            lcTheme.Size = new System.Drawing.Size(296, 24);
            lcTheme.Text = "Theme";
            lcTheme.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcgWarehouse
            // 
            lcgWarehouse.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, emptySpaceItem4, emptySpaceItem5, lcIsSensitive, lcIsReplenishable, lcIsReordable, lcWeightInGrams, lciMinReorderQty, lcVolumeInCm3, lciReorderMultiplier, lcIsNickelFree, emptySpaceItem3 });
            lcgWarehouse.Location = new System.Drawing.Point(0, 0);
            lcgWarehouse.Name = "lcgWarehouse";
            lcgWarehouse.Size = new System.Drawing.Size(722, 265);
            lcgWarehouse.Text = "Warehouse";
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(160, 169);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(160, 96);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(179, 169);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new System.Drawing.Point(339, 96);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(383, 169);
            // 
            // lcIsSensitive
            // 
            lcIsSensitive.Control = ceIsSensitive;
            lcIsSensitive.CustomizationFormText = "Sensitive";
            lcIsSensitive.Location = new System.Drawing.Point(0, 0);
            lcIsSensitive.Name = "lcIsSensitive";
            lcIsSensitive.Size = new System.Drawing.Size(160, 24);
            lcIsSensitive.Text = "Sensitive";
            lcIsSensitive.TextVisible = false;
            // 
            // lcIsReplenishable
            // 
            lcIsReplenishable.Control = ceIsReplenishable;
            lcIsReplenishable.CustomizationFormText = "Replenishable";
            lcIsReplenishable.Location = new System.Drawing.Point(0, 48);
            lcIsReplenishable.Name = "lcIsReplenishable";
            lcIsReplenishable.Size = new System.Drawing.Size(160, 24);
            lcIsReplenishable.Text = "Replenishable";
            lcIsReplenishable.TextVisible = false;
            // 
            // lcIsReordable
            // 
            lcIsReordable.Control = ceIsReordable;
            lcIsReordable.CustomizationFormText = "Reordable";
            lcIsReordable.Location = new System.Drawing.Point(0, 72);
            lcIsReordable.Name = "lcIsReordable";
            lcIsReordable.Size = new System.Drawing.Size(160, 24);
            lcIsReordable.Text = "Reordable";
            lcIsReordable.TextVisible = false;
            // 
            // lcWeightInGrams
            // 
            lcWeightInGrams.Control = seWeightInGrams;
            lcWeightInGrams.CustomizationFormText = "Weight In Grams";
            lcWeightInGrams.Location = new System.Drawing.Point(160, 48);
            lcWeightInGrams.Name = "lcWeightInGrams";
            lcWeightInGrams.Size = new System.Drawing.Size(221, 24);
            lcWeightInGrams.Text = "Weight In Grams";
            lcWeightInGrams.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lciMinReorderQty
            // 
            lciMinReorderQty.Control = seMinReorderQuantity;
            lciMinReorderQty.Location = new System.Drawing.Point(160, 0);
            lciMinReorderQty.Name = "lciMinReorderQty";
            lciMinReorderQty.Size = new System.Drawing.Size(221, 24);
            lciMinReorderQty.Text = "Min Reorder Qty";
            lciMinReorderQty.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcVolumeInCm3
            // 
            lcVolumeInCm3.Control = seVolumeinCm3;
            lcVolumeInCm3.CustomizationFormText = "Volume in Cm3";
            lcVolumeInCm3.Location = new System.Drawing.Point(160, 72);
            lcVolumeInCm3.Name = "lcVolumeInCm3";
            lcVolumeInCm3.Size = new System.Drawing.Size(221, 24);
            lcVolumeInCm3.Text = "Volume in Cm3";
            lcVolumeInCm3.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lciReorderMultiplier
            // 
            lciReorderMultiplier.Control = seReorderMultiplier;
            lciReorderMultiplier.Location = new System.Drawing.Point(160, 24);
            lciReorderMultiplier.Name = "lciReorderMultiplier";
            lciReorderMultiplier.Size = new System.Drawing.Size(221, 24);
            lciReorderMultiplier.Text = "Reorder Multiplier";
            lciReorderMultiplier.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcIsNickelFree
            // 
            lcIsNickelFree.Control = ceIsNickelFree;
            lcIsNickelFree.CustomizationFormText = "Nickel Free";
            lcIsNickelFree.Location = new System.Drawing.Point(0, 24);
            lcIsNickelFree.Name = "lcIsNickelFree";
            lcIsNickelFree.Size = new System.Drawing.Size(160, 24);
            lcIsNickelFree.Text = "Nickel Free";
            lcIsNickelFree.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(381, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(341, 96);
            // 
            // lcgCustomAttributes
            // 
            lcgCustomAttributes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcAttribute0, lcAttribute1, lcAttribute2, lcAttribute3, lcAttribute4, lcAttribute5, lcAttribute6, lcAttribute7, lcAttribute8, lcAttribute9, emptySpaceItem9, emptySpaceItem10, emptySpaceItem11 });
            lcgCustomAttributes.Location = new System.Drawing.Point(0, 0);
            lcgCustomAttributes.Name = "lcgCustomAttributes";
            lcgCustomAttributes.Size = new System.Drawing.Size(722, 265);
            lcgCustomAttributes.Text = "Custom Attributes";
            // 
            // lcAttribute0
            // 
            lcAttribute0.Control = lueProductAttribute0;
            lcAttribute0.Location = new System.Drawing.Point(0, 0);
            lcAttribute0.Name = "lcAttribute0";
            lcAttribute0.Size = new System.Drawing.Size(360, 24);
            lcAttribute0.Text = "Attribute 0";
            lcAttribute0.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute1
            // 
            lcAttribute1.Control = lueProductAttribute1;
            lcAttribute1.Location = new System.Drawing.Point(0, 24);
            lcAttribute1.Name = "lcAttribute1";
            lcAttribute1.Size = new System.Drawing.Size(360, 24);
            lcAttribute1.Text = "Attribute 1";
            lcAttribute1.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute2
            // 
            lcAttribute2.Control = lueProductAttribute2;
            lcAttribute2.CustomizationFormText = "layoutControlItem2";
            lcAttribute2.Location = new System.Drawing.Point(0, 48);
            lcAttribute2.Name = "lcAttribute2";
            lcAttribute2.Size = new System.Drawing.Size(360, 24);
            lcAttribute2.Text = "Attribute 2";
            lcAttribute2.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute3
            // 
            lcAttribute3.Control = lueProductAttribute3;
            lcAttribute3.CustomizationFormText = "layoutControlItem2";
            lcAttribute3.Location = new System.Drawing.Point(0, 72);
            lcAttribute3.Name = "lcAttribute3";
            lcAttribute3.Size = new System.Drawing.Size(360, 24);
            lcAttribute3.Text = "Attribute 3";
            lcAttribute3.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute4
            // 
            lcAttribute4.Control = lueProductAttribute4;
            lcAttribute4.CustomizationFormText = "layoutControlItem2";
            lcAttribute4.Location = new System.Drawing.Point(0, 96);
            lcAttribute4.Name = "lcAttribute4";
            lcAttribute4.Size = new System.Drawing.Size(360, 24);
            lcAttribute4.Text = "Attribute 4";
            lcAttribute4.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute5
            // 
            lcAttribute5.Control = lueProductAttribute5;
            lcAttribute5.CustomizationFormText = "layoutControlItem2";
            lcAttribute5.Location = new System.Drawing.Point(360, 0);
            lcAttribute5.Name = "lcAttribute5";
            lcAttribute5.Size = new System.Drawing.Size(351, 24);
            lcAttribute5.Text = "Attribute 5";
            lcAttribute5.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute6
            // 
            lcAttribute6.Control = lueProductAttribute6;
            lcAttribute6.CustomizationFormText = "layoutControlItem2";
            lcAttribute6.Location = new System.Drawing.Point(360, 24);
            lcAttribute6.Name = "lcAttribute6";
            lcAttribute6.Size = new System.Drawing.Size(351, 24);
            lcAttribute6.Text = "Attribute 6";
            lcAttribute6.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute7
            // 
            lcAttribute7.Control = lueProductAttribute7;
            lcAttribute7.CustomizationFormText = "layoutControlItem2";
            lcAttribute7.Location = new System.Drawing.Point(360, 48);
            lcAttribute7.Name = "lcAttribute7";
            lcAttribute7.Size = new System.Drawing.Size(351, 24);
            lcAttribute7.Text = "Attribute 7";
            lcAttribute7.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute8
            // 
            lcAttribute8.Control = lueProductAttribute8;
            lcAttribute8.CustomizationFormText = "layoutControlItem2";
            lcAttribute8.Location = new System.Drawing.Point(360, 72);
            lcAttribute8.Name = "lcAttribute8";
            lcAttribute8.Size = new System.Drawing.Size(351, 24);
            lcAttribute8.Text = "Attribute 8";
            lcAttribute8.TextSize = new System.Drawing.Size(84, 13);
            // 
            // lcAttribute9
            // 
            lcAttribute9.Control = lueProductAttribute9;
            lcAttribute9.CustomizationFormText = "layoutControlItem2";
            lcAttribute9.Location = new System.Drawing.Point(360, 96);
            lcAttribute9.Name = "lcAttribute9";
            lcAttribute9.Size = new System.Drawing.Size(351, 24);
            lcAttribute9.Text = "Attribute 9";
            lcAttribute9.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.Location = new System.Drawing.Point(0, 120);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(360, 145);
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.Location = new System.Drawing.Point(360, 120);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(362, 145);
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.Location = new System.Drawing.Point(711, 0);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(11, 120);
            // 
            // lcgImages
            // 
            lcgImages.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem13, emptySpaceItem13, layoutControlItem14, layoutControlItem15, layoutControlItem16 });
            lcgImages.Location = new System.Drawing.Point(0, 0);
            lcgImages.Name = "lcgImages";
            lcgImages.Size = new System.Drawing.Size(722, 265);
            lcgImages.Text = "Images";
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = sbAddImage;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(122, 26);
            layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            emptySpaceItem13.Location = new System.Drawing.Point(367, 0);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(355, 26);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = gcBuyerPlanImages;
            layoutControlItem14.Location = new System.Drawing.Point(0, 26);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(722, 239);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = sbDeleteImage;
            layoutControlItem15.Location = new System.Drawing.Point(122, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(123, 26);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = sbSetDefault;
            layoutControlItem16.Location = new System.Drawing.Point(245, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(122, 26);
            layoutControlItem16.TextVisible = false;
            // 
            // lcgProduct
            // 
            lcgProduct.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciProductIdentityGrid, esiProductTabSpacer, lciOrderAdvancementGrid });
            lcgProduct.Location = new System.Drawing.Point(0, 0);
            lcgProduct.Name = "lcgProduct";
            lcgProduct.Size = new System.Drawing.Size(722, 265);
            lcgProduct.Text = "Product";
            // 
            // lciProductIdentityGrid
            // 
            lciProductIdentityGrid.Control = gcProductIdentity;
            lciProductIdentityGrid.Location = new System.Drawing.Point(0, 0);
            lciProductIdentityGrid.MaxSize = new System.Drawing.Size(0, 130);
            lciProductIdentityGrid.MinSize = new System.Drawing.Size(200, 130);
            lciProductIdentityGrid.Name = "lciProductIdentityGrid";
            lciProductIdentityGrid.Size = new System.Drawing.Size(722, 130);
            lciProductIdentityGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciProductIdentityGrid.TextVisible = false;
            // 
            // gcProductIdentity
            // 
            gcProductIdentity.Location = new System.Drawing.Point(24, 47);
            gcProductIdentity.MainView = gvProductIdentity;
            gcProductIdentity.Name = "gcProductIdentity";
            gcProductIdentity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { riteProductText, rimeProductMemo, riseInteger, riseDecimal });
            gcProductIdentity.Size = new System.Drawing.Size(718, 126);
            gcProductIdentity.TabIndex = 28;
            gcProductIdentity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProductIdentity });
            // 
            // gvProductIdentity
            // 
            gvProductIdentity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProductIdentityName, colProductIdentityCurrent, colProductIdentityReference });
            gvProductIdentity.GridControl = gcProductIdentity;
            gvProductIdentity.Name = "gvProductIdentity";
            gvProductIdentity.OptionsCustomization.AllowGroup = false;
            gvProductIdentity.OptionsView.ColumnAutoWidth = false;
            gvProductIdentity.OptionsView.RowAutoHeight = false;
            gvProductIdentity.OptionsView.ShowGroupPanel = false;
            gvProductIdentity.OptionsView.ShowIndicator = false;
            gvProductIdentity.OptionsView.ShowViewCaption = true;
            gvProductIdentity.ViewCaption = "Product";
            gvProductIdentity.RowCellStyle += gvProductIdentity_RowCellStyle;
            gvProductIdentity.CustomRowCellEdit += gvProductIdentity_CustomRowCellEdit;
            gvProductIdentity.ShowingEditor += gvProductIdentity_ShowingEditor;
            gvProductIdentity.CellValueChanged += gvProductIdentity_CellValueChanged;
            gvProductIdentity.CustomColumnDisplayText += gvProductIdentity_CustomColumnDisplayText;
            // 
            // colProductIdentityName
            // 
            colProductIdentityName.Caption = "Property";
            colProductIdentityName.FieldName = "PropertyName";
            colProductIdentityName.Name = "colProductIdentityName";
            colProductIdentityName.OptionsColumn.AllowEdit = false;
            colProductIdentityName.OptionsColumn.ReadOnly = true;
            colProductIdentityName.Visible = true;
            colProductIdentityName.VisibleIndex = 0;
            colProductIdentityName.Width = 160;
            // 
            // colProductIdentityCurrent
            // 
            colProductIdentityCurrent.Caption = "Current Product";
            colProductIdentityCurrent.FieldName = "CurrentValue";
            colProductIdentityCurrent.Name = "colProductIdentityCurrent";
            colProductIdentityCurrent.Visible = true;
            colProductIdentityCurrent.VisibleIndex = 1;
            colProductIdentityCurrent.Width = 240;
            // 
            // colProductIdentityReference
            // 
            colProductIdentityReference.Caption = "Ref. Product";
            colProductIdentityReference.FieldName = "ReferenceValue";
            colProductIdentityReference.Name = "colProductIdentityReference";
            colProductIdentityReference.OptionsColumn.AllowEdit = false;
            colProductIdentityReference.OptionsColumn.ReadOnly = true;
            colProductIdentityReference.Visible = true;
            colProductIdentityReference.VisibleIndex = 2;
            colProductIdentityReference.Width = 240;
            // 
            // riteProductText
            // 
            riteProductText.AutoHeight = false;
            riteProductText.Name = "riteProductText";
            // 
            // rimeProductMemo
            // 
            rimeProductMemo.Name = "rimeProductMemo";
            // 
            // riseInteger
            // 
            riseInteger.AutoHeight = false;
            riseInteger.Mask.EditMask = "f0";
            riseInteger.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            riseInteger.Mask.UseMaskAsDisplayFormat = true;
            riseInteger.Mask.EditMask = "f0";
            riseInteger.Name = "riseInteger";
            // 
            // riseDecimal
            // 
            riseDecimal.AutoHeight = false;
            riseDecimal.Mask.EditMask = "n2";
            riseDecimal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            riseDecimal.Mask.UseMaskAsDisplayFormat = true;
            riseDecimal.Mask.EditMask = "n2";
            riseDecimal.Name = "riseDecimal";
            // 
            // ripbAdvancement
            // 
            ripbAdvancement.Maximum = 100;
            ripbAdvancement.Minimum = 0;
            ripbAdvancement.Name = "ripbAdvancement";
            ripbAdvancement.PercentView = false;
            ripbAdvancement.ShowTitle = true;
            // 
            // esiProductTabSpacer
            // 
            esiProductTabSpacer.Location = new System.Drawing.Point(0, 130);
            esiProductTabSpacer.MaxSize = new System.Drawing.Size(0, 10);
            esiProductTabSpacer.MinSize = new System.Drawing.Size(10, 8);
            esiProductTabSpacer.Name = "esiProductTabSpacer";
            esiProductTabSpacer.Size = new System.Drawing.Size(722, 8);
            esiProductTabSpacer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // lciOrderAdvancementGrid
            // 
            lciOrderAdvancementGrid.Control = gcOrderAdvancement;
            lciOrderAdvancementGrid.Location = new System.Drawing.Point(0, 138);
            lciOrderAdvancementGrid.Name = "lciOrderAdvancementGrid";
            lciOrderAdvancementGrid.Size = new System.Drawing.Size(722, 127);
            lciOrderAdvancementGrid.TextVisible = false;
            // 
            // gcOrderAdvancement
            // 
            gcOrderAdvancement.Location = new System.Drawing.Point(24, 185);
            gcOrderAdvancement.MainView = gvOrderAdvancement;
            gcOrderAdvancement.Name = "gcOrderAdvancement";
            gcOrderAdvancement.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { riseInteger, riseDecimal, ripbAdvancement });
            gcOrderAdvancement.Size = new System.Drawing.Size(718, 123);
            gcOrderAdvancement.TabIndex = 29;
            gcOrderAdvancement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvOrderAdvancement });
            // 
            // gvOrderAdvancement
            // 
            gvOrderAdvancement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colOrderMetricName, colOrderCurrent, colOrderOther, colOrderAdvancement, colOrderPlanned, colOrderOpenToBuy });
            gvOrderAdvancement.GridControl = gcOrderAdvancement;
            gvOrderAdvancement.Name = "gvOrderAdvancement";
            gvOrderAdvancement.OptionsCustomization.AllowGroup = false;
            gvOrderAdvancement.OptionsView.ColumnAutoWidth = false;
            gvOrderAdvancement.OptionsView.RowAutoHeight = true;
            gvOrderAdvancement.OptionsView.ShowGroupPanel = false;
            gvOrderAdvancement.OptionsView.ShowIndicator = false;
            gvOrderAdvancement.OptionsView.ShowViewCaption = true;
            gvOrderAdvancement.ViewCaption = "Orders Advancement";
            gvOrderAdvancement.RowCellStyle += gvOrderAdvancement_RowCellStyle;
            gvOrderAdvancement.CustomRowCellEdit += gvOrderAdvancement_CustomRowCellEdit;
            gvOrderAdvancement.ShowingEditor += gvOrderAdvancement_ShowingEditor;
            gvOrderAdvancement.CellValueChanged += gvOrderAdvancement_CellValueChanged;
            gvOrderAdvancement.CustomColumnDisplayText += gvOrderAdvancement_CustomColumnDisplayText;
            // 
            // colOrderMetricName
            // 
            colOrderMetricName.Caption = "Metric";
            colOrderMetricName.FieldName = "MetricName";
            colOrderMetricName.Name = "colOrderMetricName";
            colOrderMetricName.OptionsColumn.AllowEdit = false;
            colOrderMetricName.OptionsColumn.ReadOnly = true;
            colOrderMetricName.Visible = true;
            colOrderMetricName.VisibleIndex = 0;
            colOrderMetricName.Width = 170;
            // 
            // colOrderCurrent
            // 
            colOrderCurrent.Caption = "Current Order";
            colOrderCurrent.FieldName = "CurrentOrderValue";
            colOrderCurrent.Name = "colOrderCurrent";
            colOrderCurrent.Visible = true;
            colOrderCurrent.VisibleIndex = 1;
            colOrderCurrent.Width = 110;
            // 
            // colOrderOther
            // 
            colOrderOther.Caption = "Other Orders";
            colOrderOther.FieldName = "OtherOrdersValue";
            colOrderOther.Name = "colOrderOther";
            colOrderOther.OptionsColumn.AllowEdit = false;
            colOrderOther.OptionsColumn.ReadOnly = true;
            colOrderOther.Visible = true;
            colOrderOther.VisibleIndex = 2;
            colOrderOther.Width = 110;
            // 
            // colOrderAdvancement
            // 
            colOrderAdvancement.Caption = "Advancement";
            colOrderAdvancement.FieldName = "AdvancementValue";
            colOrderAdvancement.Name = "colOrderAdvancement";
            colOrderAdvancement.OptionsColumn.AllowEdit = false;
            colOrderAdvancement.OptionsColumn.ReadOnly = true;
            colOrderAdvancement.Visible = true;
            colOrderAdvancement.VisibleIndex = 3;
            colOrderAdvancement.Width = 95;
            // 
            // colOrderPlanned
            // 
            colOrderPlanned.Caption = "Planned";
            colOrderPlanned.FieldName = "PlannedValue";
            colOrderPlanned.Name = "colOrderPlanned";
            colOrderPlanned.OptionsColumn.AllowEdit = false;
            colOrderPlanned.OptionsColumn.ReadOnly = true;
            colOrderPlanned.Visible = true;
            colOrderPlanned.VisibleIndex = 4;
            colOrderPlanned.Width = 110;
            // 
            // colOrderOpenToBuy
            // 
            colOrderOpenToBuy.Caption = "Open To Buy";
            colOrderOpenToBuy.FieldName = "OpenToBuyValue";
            colOrderOpenToBuy.Name = "colOrderOpenToBuy";
            colOrderOpenToBuy.OptionsColumn.AllowEdit = false;
            colOrderOpenToBuy.OptionsColumn.ReadOnly = true;
            colOrderOpenToBuy.Visible = true;
            colOrderOpenToBuy.VisibleIndex = 5;
            colOrderOpenToBuy.Width = 110;
            // 
            // xpcBuyerPlanColors
            // 
            xpcBuyerPlanColors.ObjectType = typeof(RenviRen.BuyerPlanColors);
            // 
            // xpcColors
            // 
            xpcColors.ObjectType = typeof(RenviRen.Colors);
            // 
            // BuyerPlanDetailsUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Name = "BuyerPlanDetailsUserControl";
            Size = new System.Drawing.Size(1187, 332);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel1)).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel2)).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2.Panel1)).EndInit();
            splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2.Panel2)).EndInit();
            splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riglueColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riteSupplierColorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riteColorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riteSupplierColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcBuyerPlanImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lvBuyerPlanImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seMinReorderQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seReorderMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCompositions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueVats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riteQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueLinkage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCountryOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueUnitsOfMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueTheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueSeasonality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCustomsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsReordable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsReplenishable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsNickelFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceIsSensitive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seWeightInGrams.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seVolumeinCm3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductAttribute9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProducersLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueSizeClasses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueProductGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tcgCustomAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgBPDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgBarcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciCompostions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciVats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciSizeClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcLinkage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcUnitsOfMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcProducersLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciProductTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcSeasonality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcCustomsCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcCountryOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcTheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsSensitive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsReplenishable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsReordable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcWeightInGrams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciMinReorderQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcVolumeInCm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciReorderMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcIsNickelFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgCustomAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcAttribute9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciProductIdentityGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcProductIdentity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvProductIdentity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riteProductText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rimeProductMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riseInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riseDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ripbAdvancement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(esiProductTabSpacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciOrderAdvancementGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcOrderAdvancement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvOrderAdvancement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xpcBuyerPlanColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xpcColors)).EndInit();
            ResumeLayout(false);
        }
    }
}
