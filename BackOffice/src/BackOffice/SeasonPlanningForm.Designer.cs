namespace BackOffice
{
    partial class SeasonPlanningForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeasonPlanningForm));
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::BackOffice.WaitForm1), true, true);
            this.tlSeasonPlanning = new DevExpress.XtraTreeList.TreeList();
            this.pcParameters = new DevExpress.XtraEditors.PanelControl();
            this.ccbeSubfamilies = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lcSubfamilies = new DevExpress.XtraEditors.LabelControl();
            this.sbNewProduct = new DevExpress.XtraEditors.SimpleButton();
            this.sbStatusTodo = new DevExpress.XtraEditors.SimpleButton();
            this.sbStatusDraft = new DevExpress.XtraEditors.SimpleButton();
            this.sbStatusDone = new DevExpress.XtraEditors.SimpleButton();
            this.sbStatusOrdered = new DevExpress.XtraEditors.SimpleButton();
            this.sbStatusDiscontinued = new DevExpress.XtraEditors.SimpleButton();
            this.sbRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.sbSetupParameters = new DevExpress.XtraEditors.SimpleButton();
            this.sbChangeSeason = new DevExpress.XtraEditors.SimpleButton();
            this.lcSeason = new DevExpress.XtraEditors.LabelControl();
            this.lueSeasonPlanning = new DevExpress.XtraEditors.LookUpEdit();
            this.xpcSeasonPlanning = new DevExpress.Xpo.XPCollection(this.components);
            this.unitOfWorkSeasonPlanning = new DevExpress.Xpo.UnitOfWork(this.components);
            this.seasonPlanningLoadProductsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.seasonPlanningDataSet = new BackOffice.DataSources.SeasonPlanningDataSet();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.blbiLoad = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.seasonPlanningLoadProductsTableAdapter = new BackOffice.DataSources.SeasonPlanningDataSetTableAdapters.SeasonPlanningLoadProductsTableAdapter();
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPreviousProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSubfamily = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductFamily = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetSellInValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetSellOutValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveBudgetQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAdvancementPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewSeasonProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewSeasonProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanningStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seasonPlanningProductDetailControl = new BackOffice.SeasonPlanningProductDetailControl();
            ((System.ComponentModel.ISupportInitialize)(this.tlSeasonPlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcParameters)).BeginInit();
            this.pcParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSubfamilies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSeasonPlanning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcSeasonPlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWorkSeasonPlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonPlanningLoadProductsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonPlanningDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // tlSeasonPlanning
            // 
            this.tlSeasonPlanning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSeasonPlanning.Location = new System.Drawing.Point(0, 50);
            this.tlSeasonPlanning.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlSeasonPlanning.MinWidth = 23;
            this.tlSeasonPlanning.Name = "tlSeasonPlanning";
            this.tlSeasonPlanning.Size = new System.Drawing.Size(1786, 515);
            this.tlSeasonPlanning.TabIndex = 0;
            this.tlSeasonPlanning.TreeLevelWidth = 21;
            // 
            // pcParameters
            // 
            this.pcParameters.Controls.Add(this.ccbeSubfamilies);
            this.pcParameters.Controls.Add(this.lcSubfamilies);
            this.pcParameters.Controls.Add(this.sbNewProduct);
            this.pcParameters.Controls.Add(this.sbStatusTodo);
            this.pcParameters.Controls.Add(this.sbStatusDraft);
            this.pcParameters.Controls.Add(this.sbStatusDone);
            this.pcParameters.Controls.Add(this.sbStatusOrdered);
            this.pcParameters.Controls.Add(this.sbStatusDiscontinued);
            this.pcParameters.Controls.Add(this.sbRefresh);
            this.pcParameters.Controls.Add(this.sbSetupParameters);
            this.pcParameters.Controls.Add(this.sbChangeSeason);
            this.pcParameters.Controls.Add(this.lcSeason);
            this.pcParameters.Controls.Add(this.lueSeasonPlanning);
            this.pcParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcParameters.Location = new System.Drawing.Point(0, 50);
            this.pcParameters.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pcParameters.Name = "pcParameters";
            this.pcParameters.Size = new System.Drawing.Size(1786, 90);
            this.pcParameters.TabIndex = 1;
            // 
            // ccbeSubfamilies
            // 
            this.ccbeSubfamilies.Location = new System.Drawing.Point(606, 11);
            this.ccbeSubfamilies.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ccbeSubfamilies.Name = "ccbeSubfamilies";
            this.ccbeSubfamilies.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ccbeSubfamilies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeSubfamilies.Size = new System.Drawing.Size(379, 22);
            this.ccbeSubfamilies.TabIndex = 4;
            // 
            // lcSubfamilies
            // 
            this.lcSubfamilies.Location = new System.Drawing.Point(525, 14);
            this.lcSubfamilies.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcSubfamilies.Name = "lcSubfamilies";
            this.lcSubfamilies.Size = new System.Drawing.Size(71, 16);
            this.lcSubfamilies.TabIndex = 3;
            this.lcSubfamilies.Text = "Subfamilies:";
            // 
            // sbNewProduct
            // 
            this.sbNewProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbNewProduct.Appearance.Options.UseTextOptions = true;
            this.sbNewProduct.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sbNewProduct.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sbNewProduct.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbNewProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbNewProduct.ImageOptions.Image")));
            this.sbNewProduct.Location = new System.Drawing.Point(1470, 9);
            this.sbNewProduct.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbNewProduct.Name = "sbNewProduct";
            this.sbNewProduct.Size = new System.Drawing.Size(149, 31);
            this.sbNewProduct.TabIndex = 10;
            this.sbNewProduct.Text = "New Product";
            this.sbNewProduct.Click += new System.EventHandler(this.sbNewProduct_Click);
            // 
            // sbStatusTodo
            // 
            this.sbStatusTodo.Location = new System.Drawing.Point(94, 46);
            this.sbStatusTodo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbStatusTodo.Name = "sbStatusTodo";
            this.sbStatusTodo.Size = new System.Drawing.Size(161, 31);
            this.sbStatusTodo.TabIndex = 6;
            this.sbStatusTodo.Text = "TO DO (0 products)";
            this.sbStatusTodo.Click += new System.EventHandler(this.sbStatusTodo_Click);
            // 
            // sbStatusDraft
            // 
            this.sbStatusDraft.Location = new System.Drawing.Point(265, 46);
            this.sbStatusDraft.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbStatusDraft.Name = "sbStatusDraft";
            this.sbStatusDraft.Size = new System.Drawing.Size(161, 31);
            this.sbStatusDraft.TabIndex = 7;
            this.sbStatusDraft.Text = "DRAFT (0 products)";
            this.sbStatusDraft.Click += new System.EventHandler(this.sbStatusDraft_Click);
            // 
            // sbStatusDone
            // 
            this.sbStatusDone.Location = new System.Drawing.Point(435, 46);
            this.sbStatusDone.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbStatusDone.Name = "sbStatusDone";
            this.sbStatusDone.Size = new System.Drawing.Size(161, 31);
            this.sbStatusDone.TabIndex = 8;
            this.sbStatusDone.Text = "DONE (0 products)";
            this.sbStatusDone.Click += new System.EventHandler(this.sbStatusDone_Click);
            // 
            // sbStatusOrdered
            // 
            this.sbStatusOrdered.Location = new System.Drawing.Point(606, 46);
            this.sbStatusOrdered.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbStatusOrdered.Name = "sbStatusOrdered";
            this.sbStatusOrdered.Size = new System.Drawing.Size(161, 31);
            this.sbStatusOrdered.TabIndex = 9;
            this.sbStatusOrdered.Text = "ORDERED (0 products)";
            this.sbStatusOrdered.Click += new System.EventHandler(this.sbStatusOrdered_Click);
            // 
            // sbStatusDiscontinued
            // 
            this.sbStatusDiscontinued.Location = new System.Drawing.Point(776, 46);
            this.sbStatusDiscontinued.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbStatusDiscontinued.Name = "sbStatusDiscontinued";
            this.sbStatusDiscontinued.Size = new System.Drawing.Size(209, 31);
            this.sbStatusDiscontinued.TabIndex = 10;
            this.sbStatusDiscontinued.Text = "DISCONTINUED (0 products)";
            this.sbStatusDiscontinued.Click += new System.EventHandler(this.sbStatusDiscontinued_Click);
            // 
            // sbRefresh
            // 
            this.sbRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRefresh.Appearance.Options.UseTextOptions = true;
            this.sbRefresh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sbRefresh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sbRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbRefresh.ImageOptions.Image")));
            this.sbRefresh.Location = new System.Drawing.Point(1470, 46);
            this.sbRefresh.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbRefresh.Name = "sbRefresh";
            this.sbRefresh.Size = new System.Drawing.Size(149, 31);
            this.sbRefresh.TabIndex = 5;
            this.sbRefresh.Text = "Cancel and refresh";
            this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
            // 
            // sbSetupParameters
            // 
            this.sbSetupParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSetupParameters.Appearance.Options.UseTextOptions = true;
            this.sbSetupParameters.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sbSetupParameters.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sbSetupParameters.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbSetupParameters.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbSetupParameters.ImageOptions.Image")));
            this.sbSetupParameters.Location = new System.Drawing.Point(1626, 9);
            this.sbSetupParameters.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbSetupParameters.Name = "sbSetupParameters";
            this.sbSetupParameters.Size = new System.Drawing.Size(149, 31);
            this.sbSetupParameters.TabIndex = 2;
            this.sbSetupParameters.Text = "Setup Parameters";
            this.sbSetupParameters.Click += new System.EventHandler(this.sbSetupParameters_Click);
            // 
            // sbChangeSeason
            // 
            this.sbChangeSeason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbChangeSeason.Appearance.Options.UseTextOptions = true;
            this.sbChangeSeason.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sbChangeSeason.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sbChangeSeason.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbChangeSeason.Location = new System.Drawing.Point(1626, 46);
            this.sbChangeSeason.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbChangeSeason.Name = "sbChangeSeason";
            this.sbChangeSeason.Size = new System.Drawing.Size(149, 31);
            this.sbChangeSeason.TabIndex = 11;
            this.sbChangeSeason.Text = "Change Season";
            this.sbChangeSeason.Click += new System.EventHandler(this.sbChangeSeason_Click);
            // 
            // lcSeason
            // 
            this.lcSeason.Location = new System.Drawing.Point(94, 14);
            this.lcSeason.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcSeason.Name = "lcSeason";
            this.lcSeason.Size = new System.Drawing.Size(47, 16);
            this.lcSeason.TabIndex = 1;
            this.lcSeason.Text = "Season:";
            // 
            // lueSeasonPlanning
            // 
            this.lueSeasonPlanning.Location = new System.Drawing.Point(162, 11);
            this.lueSeasonPlanning.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lueSeasonPlanning.Name = "lueSeasonPlanning";
            this.lueSeasonPlanning.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSeasonPlanning.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SeasonPlanningId", "Planning ID", 23, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SeasonName", "Season", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueSeasonPlanning.Properties.DataSource = this.xpcSeasonPlanning;
            this.lueSeasonPlanning.Properties.DisplayMember = "SeasonName";
            this.lueSeasonPlanning.Properties.NullText = "";
            this.lueSeasonPlanning.Properties.NullValuePrompt = "Select Season...";
            this.lueSeasonPlanning.Properties.ValueMember = "SeasonPlanningId";
            this.lueSeasonPlanning.Size = new System.Drawing.Size(264, 22);
            this.lueSeasonPlanning.TabIndex = 0;
            this.lueSeasonPlanning.EditValueChanged += new System.EventHandler(this.lueSeasonPlanning_EditValueChanged);
            // 
            // xpcSeasonPlanning
            // 
            this.xpcSeasonPlanning.ObjectType = typeof(RenviRen.SeasonPlanning);
            this.xpcSeasonPlanning.Session = this.unitOfWorkSeasonPlanning;
            // 
            // unitOfWorkSeasonPlanning
            // 
            this.unitOfWorkSeasonPlanning.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists;
            // 
            // seasonPlanningLoadProductsBindingSource
            // 
            this.seasonPlanningLoadProductsBindingSource.DataMember = "SeasonPlanningLoadProducts";
            this.seasonPlanningLoadProductsBindingSource.DataSource = this.seasonPlanningDataSet;
            // 
            // seasonPlanningDataSet
            // 
            this.seasonPlanningDataSet.DataSetName = "SeasonPlanningDataSet";
            this.seasonPlanningDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.blbiLoad});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.blbiLoad)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // blbiLoad
            // 
            this.blbiLoad.Id = 0;
            this.blbiLoad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("blbiLoad.ImageOptions.Image")));
            this.blbiLoad.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("blbiLoad.ImageOptions.LargeImage")));
            this.blbiLoad.Name = "blbiLoad";
            this.blbiLoad.ShowCaptionOnBar = false;
            this.blbiLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbiLoad_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1786, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 565);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1786, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 515);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1786, 50);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 515);
            // 
            // seasonPlanningLoadProductsTableAdapter
            // 
            this.seasonPlanningLoadProductsTableAdapter.ClearBeforeFill = true;
            // 
            // gcProducts
            // 
            this.gcProducts.DataMember = "SeasonPlanningLoadProducts";
            this.gcProducts.DataSource = this.seasonPlanningDataSet;
            this.gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProducts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcProducts.Location = new System.Drawing.Point(0, 140);
            this.gcProducts.MainView = this.gvProducts;
            this.gcProducts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcProducts.MenuManager = this.barManager1;
            this.gcProducts.Name = "gcProducts";
            this.gcProducts.Size = new System.Drawing.Size(1786, 425);
            this.gcProducts.TabIndex = 7;
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // gvProducts
            // 
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPreviousProductId,
            this.colProductSubfamily,
            this.colProductFamily,
            this.colPreviousProductCode,
            this.colPreviousProductName,
            this.colSupplier,
            this.colBudgetSellInValue,
            this.colBudgetSellOutValue,
            this.colOrderedQuantity,
            this.colEffectiveBudgetQuantity,
            this.colOrdersAdvancementPercent,
            this.colNewSeasonProductCode,
            this.colNewSeasonProductName,
            this.colPlanningStatus});
            this.gvProducts.DetailHeight = 431;
            this.gvProducts.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.gvProducts.GridControl = this.gcProducts;
            this.gvProducts.GroupCount = 1;
            this.gvProducts.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BudgetSellInValue", this.colBudgetSellInValue, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BudgetSellOutValue", this.colBudgetSellOutValue, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "OrderedQuantityPercent", this.colOrdersAdvancementPercent, "{0:n0}%")});
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvProducts.OptionsView.ColumnAutoWidth = false;
            this.gvProducts.OptionsView.ShowAutoFilterRow = true;
            this.gvProducts.OptionsView.ShowFooter = true;
            this.gvProducts.OptionsView.ShowGroupPanel = false;
            this.gvProducts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridMergedColumnSortInfo(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colProductFamily,
                this.colProductSubfamily}, new DevExpress.Data.ColumnSortOrder[] {
                DevExpress.Data.ColumnSortOrder.Ascending,
                DevExpress.Data.ColumnSortOrder.Ascending})});
            this.gvProducts.DoubleClick += new System.EventHandler(this.gvProducts_DoubleClick);
            // 
            // colPreviousProductId
            // 
            this.colPreviousProductId.FieldName = "PreviousProductId";
            this.colPreviousProductId.MinWidth = 23;
            this.colPreviousProductId.Name = "colPreviousProductId";
            this.colPreviousProductId.OptionsColumn.AllowEdit = false;
            this.colPreviousProductId.OptionsColumn.ReadOnly = true;
            this.colPreviousProductId.Visible = true;
            this.colPreviousProductId.VisibleIndex = 2;
            this.colPreviousProductId.Width = 136;
            // 
            // colProductSubfamily
            // 
            this.colProductSubfamily.Caption = "Subfamily";
            this.colProductSubfamily.FieldName = "ProductSubfamily";
            this.colProductSubfamily.MinWidth = 23;
            this.colProductSubfamily.Name = "colProductSubfamily";
            this.colProductSubfamily.Visible = true;
            this.colProductSubfamily.VisibleIndex = 0;
            this.colProductSubfamily.Width = 198;
            // 
            // colProductFamily
            // 
            this.colProductFamily.Caption = "Family";
            this.colProductFamily.FieldName = "ProductFamily";
            this.colProductFamily.MinWidth = 23;
            this.colProductFamily.Name = "colProductFamily";
            this.colProductFamily.Visible = true;
            this.colProductFamily.VisibleIndex = 1;
            this.colProductFamily.Width = 175;
            // 
            // colPreviousProductCode
            // 
            this.colPreviousProductCode.FieldName = "PreviousProductCode";
            this.colPreviousProductCode.MinWidth = 23;
            this.colPreviousProductCode.Name = "colPreviousProductCode";
            this.colPreviousProductCode.OptionsColumn.AllowEdit = false;
            this.colPreviousProductCode.OptionsColumn.ReadOnly = true;
            this.colPreviousProductCode.Visible = true;
            this.colPreviousProductCode.VisibleIndex = 3;
            this.colPreviousProductCode.Width = 117;
            // 
            // colPreviousProductName
            // 
            this.colPreviousProductName.FieldName = "PreviousProductName";
            this.colPreviousProductName.MinWidth = 23;
            this.colPreviousProductName.Name = "colPreviousProductName";
            this.colPreviousProductName.OptionsColumn.AllowEdit = false;
            this.colPreviousProductName.OptionsColumn.ReadOnly = true;
            this.colPreviousProductName.Visible = true;
            this.colPreviousProductName.VisibleIndex = 4;
            this.colPreviousProductName.Width = 280;
            // 
            // colSupplier
            // 
            this.colSupplier.FieldName = "Supplier";
            this.colSupplier.MinWidth = 23;
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.AllowEdit = false;
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 5;
            this.colSupplier.Width = 198;
            // 
            // colBudgetSellInValue
            // 
            this.colBudgetSellInValue.Caption = "Budget SellIn Value";
            this.colBudgetSellInValue.DisplayFormat.FormatString = "c2";
            this.colBudgetSellInValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBudgetSellInValue.FieldName = "BudgetSellInValue";
            this.colBudgetSellInValue.MinWidth = 23;
            this.colBudgetSellInValue.Name = "colBudgetSellInValue";
            this.colBudgetSellInValue.OptionsColumn.AllowEdit = false;
            this.colBudgetSellInValue.OptionsColumn.ReadOnly = true;
            this.colBudgetSellInValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BudgetSellInValue", "{0:c2}")});
            this.colBudgetSellInValue.Visible = true;
            this.colBudgetSellInValue.VisibleIndex = 6;
            this.colBudgetSellInValue.Width = 134;
            // 
            // colBudgetSellOutValue
            // 
            this.colBudgetSellOutValue.Caption = "Budget SellOut Value";
            this.colBudgetSellOutValue.DisplayFormat.FormatString = "c2";
            this.colBudgetSellOutValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBudgetSellOutValue.FieldName = "BudgetSellOutValue";
            this.colBudgetSellOutValue.MinWidth = 23;
            this.colBudgetSellOutValue.Name = "colBudgetSellOutValue";
            this.colBudgetSellOutValue.OptionsColumn.AllowEdit = false;
            this.colBudgetSellOutValue.OptionsColumn.ReadOnly = true;
            this.colBudgetSellOutValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BudgetSellOutValue", "{0:c2}")});
            this.colBudgetSellOutValue.Visible = true;
            this.colBudgetSellOutValue.VisibleIndex = 7;
            this.colBudgetSellOutValue.Width = 134;
            // 
            // colOrderedQuantity
            // 
            this.colOrderedQuantity.Caption = "Ordered Quantity";
            this.colOrderedQuantity.DisplayFormat.FormatString = "n0";
            this.colOrderedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderedQuantity.FieldName = "OrderedQuantity";
            this.colOrderedQuantity.MinWidth = 23;
            this.colOrderedQuantity.Name = "colOrderedQuantity";
            this.colOrderedQuantity.OptionsColumn.AllowEdit = false;
            this.colOrderedQuantity.OptionsColumn.ReadOnly = true;
            this.colOrderedQuantity.Visible = true;
            this.colOrderedQuantity.VisibleIndex = 8;
            this.colOrderedQuantity.Width = 111;
            // 
            // colEffectiveBudgetQuantity
            // 
            this.colEffectiveBudgetQuantity.Caption = "Effective Budget Quantity";
            this.colEffectiveBudgetQuantity.DisplayFormat.FormatString = "n0";
            this.colEffectiveBudgetQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEffectiveBudgetQuantity.FieldName = "BudgetSellInQuantity";
            this.colEffectiveBudgetQuantity.MinWidth = 23;
            this.colEffectiveBudgetQuantity.Name = "colEffectiveBudgetQuantity";
            this.colEffectiveBudgetQuantity.OptionsColumn.AllowEdit = false;
            this.colEffectiveBudgetQuantity.OptionsColumn.ReadOnly = true;
            this.colEffectiveBudgetQuantity.Visible = true;
            this.colEffectiveBudgetQuantity.VisibleIndex = 9;
            this.colEffectiveBudgetQuantity.Width = 128;
            // 
            // colOrdersAdvancementPercent
            // 
            this.colOrdersAdvancementPercent.Caption = "Orders Advancement (%)";
            this.colOrdersAdvancementPercent.FieldName = "OrderedQuantityPercent";
            this.colOrdersAdvancementPercent.MinWidth = 23;
            this.colOrdersAdvancementPercent.Name = "colOrdersAdvancementPercent";
            this.colOrdersAdvancementPercent.OptionsColumn.AllowEdit = false;
            this.colOrdersAdvancementPercent.OptionsColumn.ReadOnly = true;
            this.colOrdersAdvancementPercent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "OrderedQuantityPercent", "{0:n0}%")});
            this.colOrdersAdvancementPercent.Visible = true;
            this.colOrdersAdvancementPercent.VisibleIndex = 10;
            this.colOrdersAdvancementPercent.Width = 163;
            // 
            // colNewSeasonProductCode
            // 
            this.colNewSeasonProductCode.Caption = "New Season Product Code";
            this.colNewSeasonProductCode.FieldName = "NewSeasonProductCode";
            this.colNewSeasonProductCode.MinWidth = 23;
            this.colNewSeasonProductCode.Name = "colNewSeasonProductCode";
            this.colNewSeasonProductCode.OptionsColumn.AllowEdit = false;
            this.colNewSeasonProductCode.OptionsColumn.ReadOnly = true;
            this.colNewSeasonProductCode.Visible = true;
            this.colNewSeasonProductCode.VisibleIndex = 0;
            this.colNewSeasonProductCode.Width = 128;
            // 
            // colNewSeasonProductName
            // 
            this.colNewSeasonProductName.Caption = "New Season Product Name";
            this.colNewSeasonProductName.FieldName = "NewSeasonProductName";
            this.colNewSeasonProductName.MinWidth = 23;
            this.colNewSeasonProductName.Name = "colNewSeasonProductName";
            this.colNewSeasonProductName.OptionsColumn.AllowEdit = false;
            this.colNewSeasonProductName.OptionsColumn.ReadOnly = true;
            this.colNewSeasonProductName.Visible = true;
            this.colNewSeasonProductName.VisibleIndex = 1;
            this.colNewSeasonProductName.Width = 268;
            // 
            // colPlanningStatus
            // 
            this.colPlanningStatus.Caption = "Planning Status";
            this.colPlanningStatus.FieldName = "PlanningStatus";
            this.colPlanningStatus.MinWidth = 23;
            this.colPlanningStatus.Name = "colPlanningStatus";
            this.colPlanningStatus.OptionsColumn.AllowEdit = false;
            this.colPlanningStatus.OptionsColumn.ReadOnly = true;
            this.colPlanningStatus.Visible = true;
            this.colPlanningStatus.VisibleIndex = 11;
            this.colPlanningStatus.Width = 128;
            // 
            // seasonPlanningProductDetailControl
            // 
            this.seasonPlanningProductDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seasonPlanningProductDetailControl.Location = new System.Drawing.Point(0, 50);
            this.seasonPlanningProductDetailControl.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.seasonPlanningProductDetailControl.Name = "seasonPlanningProductDetailControl";
            this.seasonPlanningProductDetailControl.Size = new System.Drawing.Size(1786, 515);
            this.seasonPlanningProductDetailControl.TabIndex = 3;
            this.seasonPlanningProductDetailControl.Visible = false;
            // 
            // SeasonPlanningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1786, 585);
            this.Controls.Add(this.seasonPlanningProductDetailControl);
            this.Controls.Add(this.gcProducts);
            this.Controls.Add(this.pcParameters);
            this.Controls.Add(this.tlSeasonPlanning);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "SeasonPlanningForm";
            this.Text = "SeasonPlanning";
            ((System.ComponentModel.ISupportInitialize)(this.tlSeasonPlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcParameters)).EndInit();
            this.pcParameters.ResumeLayout(false);
            this.pcParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeSubfamilies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSeasonPlanning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcSeasonPlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWorkSeasonPlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonPlanningLoadProductsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonPlanningDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraTreeList.TreeList tlSeasonPlanning;
        private DevExpress.XtraEditors.PanelControl pcParameters;
        private DevExpress.Xpo.XPCollection xpcSeasonPlanning;
        private DevExpress.Xpo.UnitOfWork unitOfWorkSeasonPlanning;
        private DevExpress.XtraEditors.LookUpEdit lueSeasonPlanning;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem blbiLoad;
        private System.Windows.Forms.BindingSource seasonPlanningLoadProductsBindingSource;
        private BackOffice.DataSources.SeasonPlanningDataSet seasonPlanningDataSet;
        private BackOffice.DataSources.SeasonPlanningDataSetTableAdapters.SeasonPlanningLoadProductsTableAdapter seasonPlanningLoadProductsTableAdapter;
        private DevExpress.XtraGrid.GridControl gcProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private DevExpress.XtraEditors.SimpleButton sbSetupParameters;
        private DevExpress.XtraEditors.SimpleButton sbChangeSeason;
        private DevExpress.XtraEditors.LabelControl lcSeason;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeSubfamilies;
        private DevExpress.XtraEditors.LabelControl lcSubfamilies;
        private DevExpress.XtraEditors.SimpleButton sbNewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSubfamily;
        private DevExpress.XtraGrid.Columns.GridColumn colProductFamily;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colBudgetSellInValue;
        private DevExpress.XtraGrid.Columns.GridColumn colBudgetSellOutValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveBudgetQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAdvancementPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colNewSeasonProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNewSeasonProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanningStatus;
        private SeasonPlanningProductDetailControl seasonPlanningProductDetailControl;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SimpleButton sbRefresh;
        private DevExpress.XtraEditors.SimpleButton sbStatusTodo;
        private DevExpress.XtraEditors.SimpleButton sbStatusDraft;
        private DevExpress.XtraEditors.SimpleButton sbStatusDone;
        private DevExpress.XtraEditors.SimpleButton sbStatusOrdered;
        private DevExpress.XtraEditors.SimpleButton sbStatusDiscontinued;
    }
}
