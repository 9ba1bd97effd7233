/*
 * Shows product containers in a grid with a toolbar, leaving loading and commands to virtual
 * methods that derived screens override. The constructor builds a typed dataset, its table
 * adapter, a grid whose columns come from the dataset table, and a bar with five buttons. Loading
 * the form, clicking Load and toggling the all-stores button all refill the table through
 * LoadProductContainers. Every command except View jobs and Close runs through RunCommand, which
 * refreshes the grid and routes errors to the shared handler.
 */
using System;
using System.Windows.Forms;
using BackOffice.DataSources;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BackOffice
{
    /// <summary>
    /// The product containers of one type (FilterProductContainerTypeCode) of this store, or of all stores: a grid of
    /// PCProductContainersView and a bar to reload, generate packing lists and view the jobs. The derived screen says how
    /// its containers are read and what the commands do.
    /// </summary>
    public class ProductContainersForm : XtraForm
    {
        protected ProductContainerDataSet productContainerDataSet;
        protected DataSources.ProductContainerDataSetTableAdapters.PCProductContainersViewTableAdapter pCProductContainersViewTableAdapter;
        protected GridControl gridControlProductContainers;
        protected GridView gvProductContainers;
        protected BarManager barManagerProductContainers;
        protected Bar barTools;
        protected BarDockControl barDockControlTop;
        protected BarLargeButtonItem barLargeButtonItemLoad;
        protected BarLargeButtonItem barLargeButtonItemAllStores;
        protected BarLargeButtonItem barLargeButtonItemGeneratePickingLists;
        protected BarLargeButtonItem barLargeButtonItemViewJobs;
        protected BarLargeButtonItem barLargeButtonItemClose;
        /// <summary>
        /// This is the backing field for AllowViewJobs. The setter keeps it and the button's
        /// visibility in step.
        /// </summary>
        private bool allowViewJobs;

        public ProductContainersForm()
        {
            productContainerDataSet = new ProductContainerDataSet();
            pCProductContainersViewTableAdapter = new DataSources.ProductContainerDataSetTableAdapters.PCProductContainersViewTableAdapter();
            gvProductContainers = new GridView();
            // There is one column per dataset column, captioned with the column name. The id, the
            // state and every column whose name starts with Delivery stay hidden but remain bound.
            foreach (System.Data.DataColumn column in productContainerDataSet.PCProductContainersView.Columns)
                gvProductContainers.Columns.Add(new GridColumn { FieldName = column.ColumnName, Caption = column.ColumnName, Visible = column.ColumnName != "ProductContainerId" && !column.ColumnName.StartsWith("Delivery") && column.ColumnName != "ProductContainerState" });
            gvProductContainers.OptionsSelection.MultiSelect = true;
            gridControlProductContainers = new GridControl { Dock = DockStyle.Fill, MainView = gvProductContainers };
            // The grid reads the view table through a BindingSource, so refilling that table in
            // LoadProductContainers changes what the grid shows without rebinding.
            gridControlProductContainers.DataSource = new BindingSource(productContainerDataSet, "PCProductContainersView");

            barManagerProductContainers = new BarManager();
            barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Manager = barManagerProductContainers };
            barManagerProductContainers.DockControls.Add(barDockControlTop);
            barManagerProductContainers.Form = this;
            barTools = new Bar(barManagerProductContainers, "Tools");
            barManagerProductContainers.Bars.Add(barTools);
            barLargeButtonItemLoad = new BarLargeButtonItem { Caption = Properties.Resources.GeneralLoad };
            barLargeButtonItemAllStores = new BarLargeButtonItem { Caption = Properties.Resources.GeneralStores, ButtonStyle = BarButtonStyle.Check };
            // Both buttons start hidden. This class shows only View jobs, through AllowViewJobs,
            // so showing Generate is left to a derived screen.
            barLargeButtonItemGeneratePickingLists = new BarLargeButtonItem { Caption = Properties.Resources.GeneralGeneratePackingLists, Visibility = BarItemVisibility.Never };
            barLargeButtonItemViewJobs = new BarLargeButtonItem { Caption = "Jobs", Visibility = BarItemVisibility.Never };
            barLargeButtonItemClose = new BarLargeButtonItem { Caption = Properties.Resources.GeneralClose };
            // Each button must be both registered with the manager and linked into the Tools bar.
            // BuildBars then lays the bar out.
            foreach (BarItem item in new BarItem[] { barLargeButtonItemLoad, barLargeButtonItemAllStores, barLargeButtonItemGeneratePickingLists, barLargeButtonItemViewJobs, barLargeButtonItemClose })
            {
                barManagerProductContainers.Items.Add(item);
                barTools.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }
            Controls.Add(gridControlProductContainers);
            Controls.Add(barDockControlTop);
            barManagerProductContainers.BuildBars();

            barLargeButtonItemLoad.ItemClick += (s, e) => RunCommand(LoadProductContainers);
            // The reload reads this button's Down state, so toggling it switches between this
            // store and all stores.
            barLargeButtonItemAllStores.ItemClick += (s, e) => RunCommand(LoadProductContainers);
            // Generation and reload share one RunCommand, so a failure while generating skips both
            // the reload and the grid refresh.
            barLargeButtonItemGeneratePickingLists.ItemClick += (s, e) => RunCommand(() => { GeneratePackingLists(); LoadProductContainers(); });
            barLargeButtonItemViewJobs.ItemClick += (s, e) => ViewJobs();
            barLargeButtonItemClose.ItemClick += (s, e) => Close();
            Load += (s, e) => RunCommand(LoadProductContainers);
        }

        /// <summary>The type of the containers shown (ProductContainerTypeCode), e.g. "PIL" for picking lists.</summary>
        public string FilterProductContainerTypeCode { get; set; }

        /// <summary>Whether the bar offers the jobs of the selected container.</summary>
        public bool AllowViewJobs
        {
            get { return allowViewJobs; }
            set
            {
                allowViewJobs = value;
                barLargeButtonItemViewJobs.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Wraps a command. If the command throws, the grid refresh is skipped and the exception
        /// goes to the shared handler instead of escaping the event.
        /// </summary>
        private void RunCommand(Action command)
        {
            try
            {
                command();
                gridControlProductContainers.RefreshDataSource();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        protected virtual void LoadProductContainers()
        {
            // Passes a null store id when All stores is pressed, otherwise BOApp.StoreId. For
            // example, Down = false with StoreId 5 fills only store 5's containers of the filter
            // type.
            pCProductContainersViewTableAdapter.Fill(productContainerDataSet.PCProductContainersView, FilterProductContainerTypeCode,
                barLargeButtonItemAllStores.Down ? (int?)null : BOApp.StoreId);
        }

        /// <summary>
        /// This does nothing here. A derived screen overrides it, and the bar still reloads the
        /// containers after it returns.
        /// </summary>
        protected virtual void GeneratePackingLists()
        {
        }

        protected virtual void ViewJobs()
        {
        }
    }
}
