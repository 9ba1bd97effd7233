/*
 * A base form with a DevExpress toolbar over a grid that derived forms place inside
 * panelControlMain. On load it finds that grid and keeps it in grid and gridView, which the rest
 * of the class reads, so nothing grid-related works before OnLoad has run. It then applies default
 * view settings and registers a check that refuses saved layouts whose version is older than the
 * current one. Toolbar clicks call protected virtual hooks such as LoadData, Save, Add or Delete,
 * which are empty here for derived forms to override. Several of these handlers pass exceptions to
 * TelleRen.ErrorHandling.HandleException. Print and export act on the found grid directly.
 */
using System;
using DevExpress.XtraEditors;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using ElectronicInvoice.Properties;
using System.Collections.Generic;

namespace ElectronicInvoice
{
    public class GridForm : XtraForm
    {
        #region Fields

        /// <summary>
        /// Set by FindGrid during OnLoad and null before that; print, export and SelectedRows all
        /// read it.
        /// </summary>
        protected GridControl grid;
        /// <summary>
        /// The grid's MainView cast with as, so it is null when the main view is not a GridView.
        /// </summary>
        protected GridView gridView;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        protected PanelControl panelControlMain;
        public BarManager barManagerMain;
        protected BarLargeButtonItem barLargeButtonItemOk;
        protected BarLargeButtonItem barLargeButtonItemLoad;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        protected BarLargeButtonItem barLargeButtonItemPrint;
        protected BarLargeButtonItem barLargeButtonItemExport;
        public Bar bar1;
        protected BarLargeButtonItem barLargeButtonItemSave;
        protected BarLargeButtonItem barLargeButtonItemAdd;
        protected BarLargeButtonItem barLargeButtonItemModify;
        protected BarLargeButtonItem barLargeButtonItemLabels;
        protected BarLargeButtonItem barLargeButtonItemDelete;
        protected BarLargeButtonItem barLargeButtonItemOrder;
        protected BarLargeButtonItem blbiGeneratePickingLists;
        protected BarLargeButtonItem blbiGenerate;
        protected BarLargeButtonItem barLargeButtonItem1;
        protected BarLargeButtonItem barLargeButtonItemCatalog;
        protected BarLargeButtonItem blbiDistribute;
        protected BarLargeButtonItem blbiGeneratePurchaseOrders;
        protected BarLargeButtonItem blbiShowReceiptPreview;
        protected BarLargeButtonItem barLargeButtonItemClearFilters;

        /// <summary>
        /// Owns barManagerMain, which is created with this container, so disposing it also disposes
        /// the toolbar manager.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because SetCaptions writes to button fields created
        /// there.
        /// </summary>
        public GridForm()
        {
            InitializeComponent();
            SetCaptions();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Replaces the captions that ApplyResources set in InitializeComponent with strings from
        /// Resources; only the nine buttons listed here get new captions.
        /// </summary>
        private void SetCaptions()
        {
            barLargeButtonItemLoad.Caption = Resources.GeneralLoad;
            barLargeButtonItemAdd.Caption = Resources.GeneralAdd;
            barLargeButtonItemDelete.Caption = Resources.GeneralCancel1;
            barLargeButtonItemLabels.Caption = Resources.GeneralLabels;
            barLargeButtonItemModify.Caption = Resources.GeneralModify;
            barLargeButtonItemSave.Caption = Resources.GeneralSave;
            barLargeButtonItemPrint.Caption = Resources.GeneralPrint;
            barLargeButtonItemExport.Caption = Resources.GeneralExport;
            barLargeButtonItemClearFilters.Caption = Resources.GeneralClearFilters;
        }
        #endregion Private Methods

        #region Protected Methods
        /// <summary>
        /// base.OnLoad runs first, so Load event handlers see the grid before it is set up.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // At design time the designer instantiates this form, and grid setup is skipped
                // there.
                if (DesignMode) return;

                InitializeGrid();
            }
            catch (Exception ex)
            {
                // Any failure in setup, including no grid being found, goes to the handler and the
                // form still opens.
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// FindGrid must come first because the next line uses gridView; if no grid was found, that
        /// line throws and OnLoad catches it.
        /// </summary>
        protected virtual void InitializeGrid()
        {
            FindGrid();
            // Registered before LoadLayout so that any layout restore goes through the version
            // check.
            gridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(GridView_BeforeLoadLayout);
            SetGridDefaultSettings();
            LoadLayout();
        }

        private void GridView_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            // Refuses a saved layout whose version is below LayoutVersion, e.g. saved "1" against
            // current "2" gives a negative CompareTo, so the designer layout is kept. These are
            // string comparisons, so "10" counts as lower than "9".
            if (e.PreviousVersion.CompareTo(gridView.OptionsLayout.LayoutVersion) < 0)
                e.Allow = false;
        }

        /// <summary>
        /// MultiSelect is set on every view the grid holds, while the filter row and the hidden
        /// group panel apply only to the main view. Overrides should call base to keep these
        /// settings.
        /// </summary>
        protected virtual void SetGridDefaultSettings()
        {
            foreach (GridView view in grid.Views)
            {
                // Without multi-select, SelectedRows can hold at most one row.
                view.OptionsSelection.MultiSelect = true;
                view.OptionsDetail.AllowExpandEmptyDetails = true;
            }
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
        }

        protected virtual bool HasFilters()
        {
            return false;
        }

        private void LoadLayout()
        {
        }

        /// <summary>
        /// SaveLayout runs after base.OnClosing and does not look at e.Cancel, so it runs even when
        /// a handler cancels the close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            SaveLayout();
        }

        private void SaveLayout()
        {
        }

        /// <summary>
        /// Looks for the grid at two depths only: directly inside panelControlMain, or inside a
        /// SplitGroupPanel of a SplitContainerControl placed there. A grid nested any deeper is not
        /// found and grid stays null.
        /// </summary>
        private void FindGrid()
        {
            foreach (Control control in panelControlMain.Controls)
            {
                if (control is DevExpress.XtraEditors.SplitContainerControl)
                {
                    foreach (Control innerControl in control.Controls)
                    {
                        if (innerControl is DevExpress.XtraEditors.SplitGroupPanel)
                        {
                            foreach (Control innerControl2 in innerControl.Controls)
                            {
                                if (innerControl2 is GridControl)
                                {
                                    grid = innerControl2 as GridControl;
                                    gridView = grid.MainView as GridView;
                                    // The first match in Controls order wins; if both split panels
                                    // hold grids, the one in the earlier panel is used.
                                    return;
                                }
                            }
                        }
                    }
                }
                else if (control is GridControl)
                {
                    grid = control as GridControl;
                    gridView = grid.MainView as GridView;
                    return;
                }
            }
        }


        /// <summary>
        /// Hook for derived forms to fill the grid's data source when Load is clicked.
        /// </summary>
        protected virtual void LoadData()
        {
        }

        private void barLargeButtonItemLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoadData();
                // Makes the view re-read its data source after LoadData has changed it.
                gridView.RefreshData();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// The default accepts everything; derived forms override it to report invalid input.
        /// </summary>
        public virtual bool ValidateFields()
        {
            return true;
        }

        #endregion Public Methods

        #region Properties

        /// <summary>
        /// The form's Name plus ".xml", e.g. a form named OrdersForm gives OrdersForm.xml.
        /// </summary>
        protected string LayoutFileName { get { return Name + ".xml"; } }

        #endregion Properties

        private void barLargeButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintPreview();
        }

        private void PrintPreview()
        {
            // Prints the whole grid as shown, with no header text and in portrait.
            PrintXpressGrid(grid, string.Empty, false);
        }

        /// <summary>
        /// Static, so it can preview any IPrintable. It wraps the component in a link on a new
        /// PrintingSystem, adds an optional header, sets A4 and the orientation, then opens the
        /// preview window.
        /// </summary>
        public static void PrintXpressGrid(DevExpress.XtraPrinting.IPrintable gridControl, string headerText,
            bool useLandscapeAsPageOrientation)
        {
            var link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem())
            {
                Component = gridControl
            };

            var pageTop = new DevExpress.XtraPrinting.PageHeaderArea();
            // An empty header text adds no content, leaving a blank header area.
            if (headerText != string.Empty)

                pageTop.Content.Add(headerText);
            pageTop.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;

            // Passing null for the footer means only a header is printed.
            link.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(pageTop, null);
            link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            link.Landscape = useLandscapeAsPageOrientation;

            link.ShowPreview();
        }

        private void barLargeButtonItemExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        private void ExportToExcel()
        {
            System.IO.Stream stream;

            // The suggested name is the form's caption plus ".xlsx". FilterIndex is 1-based, so 2
            // preselects the "All files" entry.
            var saveFileDialog = new SaveFileDialog
            {
                FileName = this.Text + ".xlsx",
                AddExtension = true,
                Filter = "xls files (*.xls)|*.xlsx|All files (*.*)|*.*",
                FilterIndex = 2,
                RestoreDirectory = true
            };

            // Cancelling the dialog exports nothing.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if ((stream = saveFileDialog.OpenFile()) != null)
                {
                    // Always writes xlsx format, whatever extension the user typed.
                    grid.ExportToXlsx(stream);
                    stream.Close();
                }
            }
        }

        private void barLargeButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        private void barLargeButtonItemClearFilters_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearFilters();
        }

        /// <summary>
        /// Hook for derived forms; its button is hidden until a derived form makes it visible.
        /// </summary>
        protected virtual void ClearFilters()
        {
        }

        /// <summary>
        /// Like the Save, Add, Modify, Labels, Delete and Load handlers, this one passes any
        /// exception thrown by the override to HandleException, so it does not escape the click
        /// event.
        /// </summary>
        private void barLargeButtonItemOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OK();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        protected virtual void OK()
        {
        }

        private void barLargeButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Save();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        protected virtual void Save()
        {
        }

        private void barLargeButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Add();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        protected virtual void Add()
        {

        }

        private void barLargeButtonItemModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Modify();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        protected virtual void Modify()
        {

        }
        private void barLargeButtonItemLabels_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GenerateLabels();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        protected virtual void GenerateLabels()
        {
        }

        private void barLargeButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Delete();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }
        protected virtual void Delete()
        {
        }

        /// <summary>
        /// Unlike the wrapped handlers, this one, Generate and ShowReceiptPreview do not catch
        /// exceptions from the override.
        /// </summary>
        private void blbiGeneratePickingLists_ItemClick(object sender, ItemClickEventArgs e)
        {
            GeneratePickingLists();
        }

        protected virtual void GeneratePickingLists()
        {
        }

        private void blbiGenerate_ItemClick(object sender, ItemClickEventArgs e)
        {
            Generate();
        }

        protected virtual void Generate()
        {
        }

        protected virtual void ShowReceiptPreview()
        {

        }

        private void blbiShowReceiptPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReceiptPreview();
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing is selected, so callers must check
        /// for null. Otherwise each selected row handle is mapped to its DataRow in selection
        /// order, e.g. three selected rows give a list of three. A handle with no DataRow, such as
        /// a group row, adds null.
        /// </summary>
        public List<DataRow> SelectedRows
        {
            get
            {
                if (gridView.SelectedRowsCount == 0) return null;
                List<DataRow> result = new List<DataRow>();
                var rows = gridView.GetSelectedRows();
                foreach (var r in rows)
                {
                    result.Add(gridView.GetDataRow(r));
                }
                return result;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when nothing was added to the container; only managed cleanup
            // uses it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridForm));
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemLoad = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemOk = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemClearFilters = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemCatalog = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemLabels = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemOrder = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbiGeneratePickingLists = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbiGenerate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbiGeneratePurchaseOrders = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbiDistribute = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbiShowReceiptPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemPrint,
            this.barLargeButtonItemExport,
            this.barLargeButtonItemLoad,
            this.barLargeButtonItemClearFilters,
            this.barLargeButtonItemOk,
            this.barLargeButtonItemSave,
            this.barLargeButtonItemAdd,
            this.barLargeButtonItemModify,
            this.barLargeButtonItemLabels,
            this.barLargeButtonItemDelete,
            this.barLargeButtonItemOrder,
            this.blbiGeneratePickingLists,
            this.blbiGenerate,
            this.barLargeButtonItemCatalog,
            this.blbiDistribute,
            this.blbiGeneratePurchaseOrders,
            this.blbiShowReceiptPreview});
            this.barManagerMain.MainMenu = this.bar1;
            this.barManagerMain.MaxItemId = 27;
            this.barManagerMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemOk),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemClearFilters),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCatalog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemLabels, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbiGeneratePickingLists),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbiGenerate),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbiGeneratePurchaseOrders),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.blbiDistribute, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbiShowReceiptPreview)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barLargeButtonItemLoad
            // 
            resources.ApplyResources(this.barLargeButtonItemLoad, "barLargeButtonItemLoad");
            this.barLargeButtonItemLoad.Id = 7;
            this.barLargeButtonItemLoad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemLoad.ImageOptions.Image")));
            this.barLargeButtonItemLoad.Name = "barLargeButtonItemLoad";
            this.barLargeButtonItemLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemLoad_ItemClick);
            // 
            // barLargeButtonItemOk
            // 
            resources.ApplyResources(this.barLargeButtonItemOk, "barLargeButtonItemOk");
            this.barLargeButtonItemOk.Id = 10;
            this.barLargeButtonItemOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemOk.ImageOptions.Image")));
            this.barLargeButtonItemOk.Name = "barLargeButtonItemOk";
            this.barLargeButtonItemOk.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItemOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemOk_ItemClick);
            // 
            // barLargeButtonItemClearFilters
            // 
            resources.ApplyResources(this.barLargeButtonItemClearFilters, "barLargeButtonItemClearFilters");
            this.barLargeButtonItemClearFilters.Id = 9;
            this.barLargeButtonItemClearFilters.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemClearFilters.ImageOptions.Image")));
            this.barLargeButtonItemClearFilters.Name = "barLargeButtonItemClearFilters";
            this.barLargeButtonItemClearFilters.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItemClearFilters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemClearFilters_ItemClick);
            // 
            // barLargeButtonItemAdd
            // 
            resources.ApplyResources(this.barLargeButtonItemAdd, "barLargeButtonItemAdd");
            this.barLargeButtonItemAdd.Id = 14;
            this.barLargeButtonItemAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemAdd.ImageOptions.Image")));
            this.barLargeButtonItemAdd.Name = "barLargeButtonItemAdd";
            this.barLargeButtonItemAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAdd_ItemClick);
            // 
            // barLargeButtonItemModify
            // 
            resources.ApplyResources(this.barLargeButtonItemModify, "barLargeButtonItemModify");
            this.barLargeButtonItemModify.Id = 15;
            this.barLargeButtonItemModify.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemModify.ImageOptions.Image")));
            this.barLargeButtonItemModify.Name = "barLargeButtonItemModify";
            this.barLargeButtonItemModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItemModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemModify_ItemClick);
            // 
            // barLargeButtonItemDelete
            // 
            resources.ApplyResources(this.barLargeButtonItemDelete, "barLargeButtonItemDelete");
            this.barLargeButtonItemDelete.Id = 18;
            this.barLargeButtonItemDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemDelete.ImageOptions.Image")));
            this.barLargeButtonItemDelete.Name = "barLargeButtonItemDelete";
            this.barLargeButtonItemDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemDelete_ItemClick);
            // 
            // barLargeButtonItemSave
            // 
            resources.ApplyResources(this.barLargeButtonItemSave, "barLargeButtonItemSave");
            this.barLargeButtonItemSave.Id = 13;
            this.barLargeButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemSave.ImageOptions.Image")));
            this.barLargeButtonItemSave.Name = "barLargeButtonItemSave";
            this.barLargeButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSave_ItemClick);
            // 
            // barLargeButtonItemExport
            // 
            resources.ApplyResources(this.barLargeButtonItemExport, "barLargeButtonItemExport");
            this.barLargeButtonItemExport.Id = 6;
            this.barLargeButtonItemExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemExport.ImageOptions.Image")));
            this.barLargeButtonItemExport.Name = "barLargeButtonItemExport";
            this.barLargeButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemExport_ItemClick);
            // 
            // barLargeButtonItemCatalog
            // 
            resources.ApplyResources(this.barLargeButtonItemCatalog, "barLargeButtonItemCatalog");
            this.barLargeButtonItemCatalog.Id = 22;
            this.barLargeButtonItemCatalog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemCatalog.ImageOptions.Image")));
            this.barLargeButtonItemCatalog.Name = "barLargeButtonItemCatalog";
            this.barLargeButtonItemCatalog.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItemPrint
            // 
            resources.ApplyResources(this.barLargeButtonItemPrint, "barLargeButtonItemPrint");
            this.barLargeButtonItemPrint.Id = 4;
            this.barLargeButtonItemPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemPrint.ImageOptions.Image")));
            this.barLargeButtonItemPrint.Name = "barLargeButtonItemPrint";
            this.barLargeButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemPrint_ItemClick);
            // 
            // barLargeButtonItemLabels
            // 
            resources.ApplyResources(this.barLargeButtonItemLabels, "barLargeButtonItemLabels");
            this.barLargeButtonItemLabels.Id = 17;
            this.barLargeButtonItemLabels.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemLabels.ImageOptions.Image")));
            this.barLargeButtonItemLabels.Name = "barLargeButtonItemLabels";
            this.barLargeButtonItemLabels.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItemLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemLabels_ItemClick);
            // 
            // barLargeButtonItemOrder
            // 
            resources.ApplyResources(this.barLargeButtonItemOrder, "barLargeButtonItemOrder");
            this.barLargeButtonItemOrder.Id = 19;
            this.barLargeButtonItemOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemOrder.ImageOptions.Image")));
            this.barLargeButtonItemOrder.Name = "barLargeButtonItemOrder";
            this.barLargeButtonItemOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // blbiGeneratePickingLists
            // 
            resources.ApplyResources(this.blbiGeneratePickingLists, "blbiGeneratePickingLists");
            this.blbiGeneratePickingLists.Id = 20;
            this.blbiGeneratePickingLists.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("blbiGeneratePickingLists.ImageOptions.Image")));
            this.blbiGeneratePickingLists.Name = "blbiGeneratePickingLists";
            this.blbiGeneratePickingLists.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.blbiGeneratePickingLists.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbiGeneratePickingLists_ItemClick);
            // 
            // blbiGenerate
            // 
            resources.ApplyResources(this.blbiGenerate, "blbiGenerate");
            this.blbiGenerate.Id = 21;
            this.blbiGenerate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("blbiGenerate.ImageOptions.Image")));
            this.blbiGenerate.Name = "blbiGenerate";
            this.blbiGenerate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.blbiGenerate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbiGenerate_ItemClick);
            // 
            // blbiGeneratePurchaseOrders
            // 
            resources.ApplyResources(this.blbiGeneratePurchaseOrders, "blbiGeneratePurchaseOrders");
            this.blbiGeneratePurchaseOrders.Id = 25;
            this.blbiGeneratePurchaseOrders.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("blbiGeneratePurchaseOrders.ImageOptions.Image")));
            this.blbiGeneratePurchaseOrders.Name = "blbiGeneratePurchaseOrders";
            this.blbiGeneratePurchaseOrders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // blbiDistribute
            // 
            resources.ApplyResources(this.blbiDistribute, "blbiDistribute");
            this.blbiDistribute.Id = 24;
            this.blbiDistribute.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("blbiDistribute.ImageOptions.Image")));
            this.blbiDistribute.Name = "blbiDistribute";
            this.blbiDistribute.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // blbiShowReceiptPreview
            // 
            resources.ApplyResources(this.blbiShowReceiptPreview, "blbiShowReceiptPreview");
            this.blbiShowReceiptPreview.Id = 26;
            this.blbiShowReceiptPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("blbiShowReceiptPreview.ImageOptions.Image")));
            this.blbiShowReceiptPreview.Name = "blbiShowReceiptPreview";
            this.blbiShowReceiptPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.blbiShowReceiptPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbiShowReceiptPreview_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerMain;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerMain;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerMain;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerMain;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // panelControlMain
            // 
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.Name = "panelControlMain";
            // 
            // barLargeButtonItem1
            // 
            resources.ApplyResources(this.barLargeButtonItem1, "barLargeButtonItem1");
            this.barLargeButtonItem1.Id = 6;
            this.barLargeButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.ImageOptions.Image")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // GridForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GridForm";
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
