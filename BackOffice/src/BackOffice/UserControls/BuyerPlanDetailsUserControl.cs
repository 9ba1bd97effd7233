/*
 * Shows the details of one buyer-plan product. The view holds color, size and style grids, a pivot
 * grid, lookup, check and spin editors, an images view, and two grids fed by in-memory DataTables
 * for product identity and order advancement. The constructor builds the designer components,
 * gives both tables their columns and binds them, applies captions, and reads two settings that
 * decide color-row validation and supplier-color visibility. A host calls SetUnitOfWork before
 * CreateLookupEdits, because every lookup editor is configured with the stored unit of work.
 * ConfigureProductTabEditors registers editors on the identity grid, and LoadProductTab stores the
 * current product, plan and edit flag before refreshing the product tab.
 */
using TelleRen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Implementations;
using DevExpress.XtraEditors.Repository;
using RenviRen;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BackOffice.UserControls
{
    public partial class BuyerPlanDetailsUserControl : UserControl
    {
        /// <summary>
        /// Public event carrying BuyerPlanProductFieldChangedEventArgs; it stays null until a host
        /// subscribes, so any raise of it must allow for no subscribers.
        /// </summary>
        public event EventHandler<BuyerPlanProductFieldChangedEventArgs> ProductFieldChanged;
        /// <summary>
        /// Created once per control and never replaced; its columns are added by
        /// EnsureProductTabDataSources, and it is the DataSource of gcProductIdentity.
        /// </summary>
        private readonly System.Data.DataTable dtProductIdentity = new System.Data.DataTable("ProductIdentity");
        /// <summary>
        /// Created once per control and never replaced; EnsureProductTabDataSources gives it its
        /// decimal metric columns and binds it to gcOrderAdvancement.
        /// </summary>
        private readonly System.Data.DataTable dtOrderAdvancement = new System.Data.DataTable("OrderAdvancement");

        /// <summary>
        /// Null until SetUnitOfWork is called. CreateLookupEdits passes this field to every editor
        /// setup call, so calling it earlier passes null.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWork;
        /// <summary>
        /// Grid lookup supplied by the host through ConfigureProductTabEditors and registered on
        /// the product identity grid; null until that call, or if the host passes null.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigleProductSubfamilies;
        /// <summary>
        /// The same repository item object as lueProducersLines.Properties, so whatever
        /// CreateLookupEdits sets on that editor also applies here.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit risleProductProducerLines;
        /// <summary>
        /// Set together with currentBuyerPlan and isInEditMode in LoadProductTab, just before the
        /// product tab is refreshed.
        /// </summary>
        private BuyerPlanProducts currentBuyerPlanProduct;
        private BuyerPlans currentBuyerPlan;
        private bool isInEditMode;

        /// <summary>
        /// Designer component container; it stays null unless the designer code creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gcColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteColorName;
        private DevExpress.XtraGrid.Columns.GridColumn gcWeightColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gcPercentageColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcSize;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gcWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gcPercentage;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyerPlanAttributeId;
        private DevExpress.XtraGrid.Columns.GridColumn fieldColorBarcodes;
        private DevExpress.XtraGrid.Columns.GridColumn fieldSizeBarcodes;
        private DevExpress.XtraGrid.Columns.GridColumn fieldBarcodeBarcodes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreCode;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBPColorName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBPSizeCode;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldClusterName;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lcgAttributes;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBPDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBarcodes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lcWeightInGrams;
        private DevExpress.XtraLayout.LayoutControlItem lcVolumeInCm3;
        private DevExpress.XtraLayout.LayoutControlItem lcIsReordable;
        private DevExpress.XtraLayout.LayoutControlItem lcIsReplenishable;
        private DevExpress.XtraLayout.LayoutControlItem lcIsNickelFree;
        private DevExpress.XtraLayout.LayoutControlItem lcIsSensitive;
        private DevExpress.XtraLayout.LayoutControlGroup lcgWarehouse;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciMinReorderQty;
        private DevExpress.XtraLayout.LayoutControlItem lciReorderMultiplier;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// From here, many controls are public fields, so the hosting form can bind, read or
        /// reconfigure them directly instead of going through methods.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gcColors;
        public DevExpress.XtraGrid.GridControl gcSizes;
        public DevExpress.XtraGrid.GridControl gcStyles;
        public DevExpress.XtraPivotGrid.PivotGridControl pgDetail;
        public DevExpress.XtraLayout.LayoutControlItem lciProductTypes;
        public DevExpress.XtraLayout.LayoutControlItem lciSizeClass;
        public DevExpress.XtraLayout.LayoutControlItem lciVats;
        public DevExpress.XtraLayout.LayoutControlItem lciMaterials;
        public DevExpress.XtraLayout.LayoutControlItem lciCompostions;
        public DevExpress.XtraLayout.LayoutControlItem lcLinkage;
        public DevExpress.XtraLayout.LayoutControlItem lcCountryOrigin;
        public DevExpress.XtraLayout.LayoutControlItem lcUnitsOfMeasure;
        public DevExpress.XtraLayout.LayoutControlItem lcTheme;
        public DevExpress.XtraLayout.LayoutControlItem lcCustomsCodes;
        public DevExpress.XtraLayout.LayoutControlItem lcEvent;
        public DevExpress.XtraLayout.LayoutControlItem lcProductGroup;
        public DevExpress.XtraLayout.LayoutControlItem lcSeasonality;
        public DevExpress.XtraGrid.Views.Grid.GridView gvColors;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSizes;
        public DevExpress.XtraGrid.Views.Grid.GridView gvStyles;
        public DevExpress.XtraEditors.LookUpEdit lueVats;
        public DevExpress.XtraEditors.LookUpEdit lueProductTypes;
        public DevExpress.XtraEditors.LookUpEdit lueCompositions;
        public DevExpress.XtraEditors.LookUpEdit lueLinkage;
        public DevExpress.XtraEditors.LookUpEdit lueEvent;
        public DevExpress.XtraEditors.LookUpEdit lueCountryOrigin;
        public DevExpress.XtraEditors.LookUpEdit lueUnitsOfMeasure;
        public DevExpress.XtraEditors.LookUpEdit lueTheme;
        public DevExpress.XtraEditors.LookUpEdit lueSeasonality;
        public DevExpress.XtraEditors.LookUpEdit lueCustomsCode;
        public DevExpress.XtraLayout.TabbedControlGroup tcgCustomAttributes;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        public DevExpress.XtraEditors.CheckEdit ceIsReordable;
        public DevExpress.XtraEditors.CheckEdit ceIsReplenishable;
        public DevExpress.XtraEditors.CheckEdit ceIsNickelFree;
        public DevExpress.XtraEditors.CheckEdit ceIsSensitive;
        public DevExpress.XtraEditors.SpinEdit seMinReorderQuantity;
        public DevExpress.XtraEditors.SpinEdit seReorderMultiplier;
        public DevExpress.XtraEditors.SpinEdit seWeightInGrams;
        public DevExpress.XtraEditors.SpinEdit seVolumeinCm3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCustomAttributes;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute0;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute1;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute2;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute3;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute4;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute5;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute6;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute7;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute8;
        private DevExpress.XtraLayout.LayoutControlItem lcAttribute9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute0;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute1;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute2;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute3;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute4;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute5;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute6;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute7;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute8;
        public DevExpress.XtraEditors.LookUpEdit lueProductAttribute9;
        private DevExpress.XtraLayout.LayoutControlGroup lcgImages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colProductImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        public DevExpress.XtraEditors.SimpleButton sbAddImage;
        public DevExpress.XtraGrid.GridControl gcBuyerPlanImages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        public DevExpress.XtraEditors.SimpleButton sbDeleteImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        public DevExpress.XtraEditors.SimpleButton sbSetDefault;
        public DevExpress.XtraGrid.Views.Layout.LayoutView lvBuyerPlanImages;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteQuantity;
        private DevExpress.XtraLayout.LayoutControlItem lcProducersLine;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteSupplierColorCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcSupplierColorName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteSupplierColorName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        public DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riglueColors;
        private DevExpress.Xpo.XPCollection xpcColors;
        public DevExpress.Xpo.XPCollection xpcBuyerPlanColors;
        public DevExpress.XtraEditors.SimpleButton sbAddColor;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit lueProducersLines;
        public DevExpress.XtraEditors.SearchLookUpEdit lueSizeClasses;
        public DevExpress.XtraEditors.SearchLookUpEdit lueProductGroup;
        public DevExpress.XtraEditors.SearchLookUpEdit lueMaterials;
        private DevExpress.XtraLayout.LayoutControlGroup lcgProduct;
        /// <summary>
        /// Grid bound to dtProductIdentity; ConfigureProductTabEditors adds the subfamily and
        /// producer-line editors to its RepositoryItems.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gcProductIdentity;
        public DevExpress.XtraGrid.Views.Grid.GridView gvProductIdentity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductIdentityName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductIdentityCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colProductIdentityReference;
        /// <summary>
        /// Grid bound to dtOrderAdvancement by EnsureProductTabDataSources.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gcOrderAdvancement;
        public DevExpress.XtraGrid.Views.Grid.GridView gvOrderAdvancement;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMetricName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOther;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderAdvancement;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderPlanned;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOpenToBuy;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteProductText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rimeProductMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riseInteger;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riseDecimal;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar ripbAdvancement;
        private DevExpress.XtraLayout.LayoutControlItem lciProductIdentityGrid;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderAdvancementGrid;
        private DevExpress.XtraLayout.EmptySpaceItem esiProductTabSpacer;

        /// <summary>
        /// The order of these steps matters. InitializeComponent must run first, because the next
        /// two calls touch the grids, layout items and captions it creates; otherwise they would
        /// hit null fields.
        /// </summary>
        public BuyerPlanDetailsUserControl()
        {
            InitializeComponent();
            // Runs before anything else reads the grids, so both tables already have their columns
            // when the grids first get them as a data source.
            EnsureProductTabDataSources();
            SetCaptions();

            // Reads the setting with "False" as its default. If the value comes back as text, it
            // must be true or false (case is ignored), or Convert.ToBoolean throws and
            // construction fails. A null value converts to false.
            bool isSupplierColorMandatory = Convert.ToBoolean(BOApp.GetSettingFromDataBase("BuyerPlanIsSupplierProductCodeMandatory", null, "Requires input of Supplier Color Code", "False", null, null, null));

            if (isSupplierColorMandatory)
            {
                // Both handlers are attached only when the setting is true, so row validation on
                // the color grid exists only in that mode. InvalidRowException is paired with
                // ValidateRow to handle rows that fail.
                this.gvColors.InvalidRowException += gvColors_InvalidRowException;
                this.gvColors.ValidateRow += gvColors_ValidateRow;
            }

            //Hack to render combos text
            if (this.lueSizeClasses.EditValue == null)
            {
                // Keeps the page that was selected, so the user still sees the same tab once every
                // page has been selected once.
                int old = this.tcgCustomAttributes.SelectedTabPageIndex;
                // Selects each tab page in turn, from index 0 up to Count minus 1. With three
                // pages, the index goes 0, 1, 2 and then goes back to the saved value.
                for (int i = 0; i < this.tcgCustomAttributes.TabPages.Count; i++)
                {
                    this.tcgCustomAttributes.SelectedTabPageIndex = i;
                }
                // Restores the page saved above; without this, the last page would stay selected.
                this.tcgCustomAttributes.SelectedTabPageIndex = old;
            }

            // This only hides the supplier color column and the pivot attribute field. When the
            // flag is true, their visibility stays as the designer set it.
            if (!BOApp.BuyerPlansEnableSupplierColor)
            {
                gcSupplierColorName.Visible = false;
                fieldAttribute.Visible = false;
            }
        }

        /// <summary>
        /// Idempotent. Columns are added only while a table has none, so a second call neither
        /// throws DuplicateNameException nor duplicates columns, and it only rebinds the grids.
        /// </summary>
        private void EnsureProductTabDataSources()
        {
            // The column names here must match the grid columns' FieldName values for the cells to
            // show data.
            if (this.dtProductIdentity.Columns.Count == 0)
            {
                // Kind is stored as an int per row; the value is written by whatever fills the
                // table.
                this.dtProductIdentity.Columns.Add("Kind", typeof(int));
                this.dtProductIdentity.Columns.Add("PropertyName", typeof(string));
                // Typed as object so that rows in the same column can hold values of different
                // types, while ReferenceValue is always kept as text.
                this.dtProductIdentity.Columns.Add("CurrentValue", typeof(object));
                this.dtProductIdentity.Columns.Add("ReferenceValue", typeof(string));
                // IsEditable is a per-row flag, so one grid can mix read-only and editable
                // property rows.
                this.dtProductIdentity.Columns.Add("IsEditable", typeof(bool));
            }

            if (this.dtOrderAdvancement.Columns.Count == 0)
            {
                // Every metric below is decimal. A row with no value holds DBNull, not zero, so
                // code reading these cells must check for DBNull.
                this.dtOrderAdvancement.Columns.Add("Kind", typeof(int));
                this.dtOrderAdvancement.Columns.Add("MetricName", typeof(string));
                this.dtOrderAdvancement.Columns.Add("CurrentOrderValue", typeof(decimal));
                this.dtOrderAdvancement.Columns.Add("OtherOrdersValue", typeof(decimal));
                this.dtOrderAdvancement.Columns.Add("AdvancementValue", typeof(decimal));
                this.dtOrderAdvancement.Columns.Add("PlannedValue", typeof(decimal));
                this.dtOrderAdvancement.Columns.Add("OpenToBuyValue", typeof(decimal));
                // Per-row flag kept alongside the metrics, so editability of the current order
                // value can differ from row to row.
                this.dtOrderAdvancement.Columns.Add("IsCurrentOrderEditable", typeof(bool));
            }

            // Assigned on every call. Because the tables are readonly, rebinding always points the
            // grids at the same objects the rest of the control fills.
            this.gcProductIdentity.DataSource = this.dtProductIdentity;
            this.gcOrderAdvancement.DataSource = this.dtOrderAdvancement;
        }

        /// <summary>
        /// Public and free of other side effects: it only assigns display text, so a host can call
        /// it again to reapply captions.
        /// </summary>
        public void SetCaptions()
        {
            //Attribute Grid
            this.gvColors.ViewCaption = BackOffice.Properties.Resources.GeneralColors;
            this.gvSizes.ViewCaption = BackOffice.Properties.Resources.GeneralSizes;
            this.gvStyles.ViewCaption = BackOffice.Properties.Resources.GeneralStyleBarcodes;

            //Buyer Plan Details
            this.lcgBPDetails.Text =  BackOffice.Properties.Resources.GeneralOrder;
            this.lcgAttributes.Text = BackOffice.Properties.Resources.GeneralAttributes;
            this.lcgBarcodes.Text = BackOffice.Properties.Resources.GeneralBarcode;
            this.lcgWarehouse.Text = BackOffice.Properties.Resources.GeneralWarehouse;
            this.lcgCustomAttributes.Text = BackOffice.Properties.Resources.GeneralCustomAttributes;
            this.lcgImages.Text = BackOffice.Properties.Resources.GeneralImages;
            // Unlike the other captions, this group title is a literal string and not a resource
            // value.
            this.lcgProduct.Text = "Product";

            // Grid column captions for the size, weight and color grids. Note that the color
            // column uses the generic name resource.
            this.gcSize.Caption = BackOffice.Properties.Resources.GeneralSIze;
            this.gcWeight.Caption = BackOffice.Properties.Resources.GeneralWeight;
            this.gcColor.Caption = BackOffice.Properties.Resources.GeneralName;
            this.gcWeightColor.Caption = BackOffice.Properties.Resources.GeneralWeight;

            //Attributes
            this.lcAttribute0.Text = BackOffice.Properties.Resources.GeneralAttribute0;
            this.lcAttribute1.Text = BackOffice.Properties.Resources.GeneralAttribute1;
            this.lcAttribute2.Text = BackOffice.Properties.Resources.GeneralAttribute2;
            this.lcAttribute3.Text = BackOffice.Properties.Resources.GeneralAttribute3;
            this.lcAttribute4.Text = BackOffice.Properties.Resources.GeneralAttribute4;
            this.lcAttribute5.Text = BackOffice.Properties.Resources.GeneralAttribute5;
            this.lcAttribute6.Text = BackOffice.Properties.Resources.GeneralAttribute6;
            this.lcAttribute7.Text = BackOffice.Properties.Resources.GeneralAttribute7;
            this.lcAttribute8.Text = BackOffice.Properties.Resources.GeneralAttribute8;
            this.lcAttribute9.Text = BackOffice.Properties.Resources.GeneralAttribute9;
            
            // Check edits show their caption as their own Text, so no layout item label is needed
            // for them.
            this.ceIsSensitive.Text = BackOffice.Properties.Resources.GeneralIsSensitive;
            this.ceIsNickelFree.Text = BackOffice.Properties.Resources.GeneralIsNickelFree;
            this.ceIsReplenishable.Text = BackOffice.Properties.Resources.GeneralIsReplenishable;
            this.ceIsReordable.Text = BackOffice.Properties.Resources.GeneralIsReorderable;
            // Spin edits are captioned through their layout items, not through the editors
            // themselves.
            this.lciMinReorderQty.Text =  BackOffice.Properties.Resources.GeneralMinReorderQuantity;
            this.lciReorderMultiplier.Text =  BackOffice.Properties.Resources.GeneralReorderMultiplier;

            this.lcWeightInGrams.Text = BackOffice.Properties.Resources.GeneralWeightInGrams;
            this.lcVolumeInCm3.Text = BackOffice.Properties.Resources.GeneralVolumeCm3;

            //Pivot Grid
            this.fieldStoreCode.Caption = BackOffice.Properties.Resources.GeneralStoreCode;
            this.fieldStoreName.Caption = BackOffice.Properties.Resources.GeneralStoreName;
            this.fieldQuantity.Caption = BackOffice.Properties.Resources.GeneralQuantity;
            this.fieldClusterName.Caption = BackOffice.Properties.Resources.GeneralCluster;
            this.fieldBPColorName.Caption = BackOffice.Properties.Resources.GeneralColor;
            this.fieldBPSizeCode.Caption = BackOffice.Properties.Resources.GeneralSizeCode;

            // Labels of the layout items around the lookup editors that CreateLookupEdits
            // configures.
            this.lcProducersLine.Text = BackOffice.Properties.Resources.GeneralProducerLine;
            this.lciVats.Text = BackOffice.Properties.Resources.GeneralVats;
            this.lciSizeClass.Text = BackOffice.Properties.Resources.GeneralSizeClass;
            this.lcLinkage.Text = BackOffice.Properties.Resources.GeneralLinkage;
            this.lcUnitsOfMeasure.Text = BackOffice.Properties.Resources.GeneralUnitOfMeasure;
            this.lcProductGroup.Text = BackOffice.Properties.Resources.GeneralProductGroup;
            this.lciProductTypes.Text = BackOffice.Properties.Resources.GeneralProductTypes;
            this.lciCompostions.Text = BackOffice.Properties.Resources.GeneralCompositions;
            this.lciMaterials.Text = BackOffice.Properties.Resources.GeneralMaterials;
            this.lcCustomsCodes.Text = BackOffice.Properties.Resources.GeneralCustomsCodes;
            this.lcSeasonality.Text = BackOffice.Properties.Resources.GeneralSeasonality;
            this.lcCountryOrigin.Text = BackOffice.Properties.Resources.GeneralCountry;
            this.lcTheme.Text = BackOffice.Properties.Resources.GeneralTheme;
            this.lcEvent.Text = BackOffice.Properties.Resources.GeneralEvent;

            // Captions of the style barcode grid columns, which reuse the color, size and barcode
            // resources.
            this.fieldColorBarcodes.Caption = BackOffice.Properties.Resources.GeneralColor;
            this.fieldSizeBarcodes.Caption = BackOffice.Properties.Resources.GeneralSIze;
            this.fieldBarcodeBarcodes.Caption = BackOffice.Properties.Resources.GeneralBarcode;

            // Button labels for the image commands on the images view.
            this.sbAddImage.Text =  BackOffice.Properties.Resources.GeneralAdd;
            this.sbDeleteImage.Text =  BackOffice.Properties.Resources.GeneralDelete;
            this.sbSetDefault.Text =  BackOffice.Properties.Resources.GeneralSetDefault;
        }

        /// <summary>
        /// Only stores the reference. It must be called before CreateLookupEdits, which reads this
        /// field for every editor.
        /// </summary>
        public void SetUnitOfWork(DevExpress.Xpo.UnitOfWork unitOfWork)
        {
            this.unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Each call configures one editor's Properties against the stored unit of work. The
        /// producer argument is used only for the producer-lines editor, which is filtered by
        /// producer id.
        /// </summary>
        public void CreateLookupEdits(Producers producer)
        {
            ElementHelper.CreateVatsLookupEdit(this.lueVats.Properties, this.unitOfWork);
            ElementHelper.CreateProductTypesLookupEdit(this.lueProductTypes.Properties, this.unitOfWork);
            ElementHelper.CreateSizeClassesSearchLookupEdit(this.lueSizeClasses.Properties, this.unitOfWork);
            ElementHelper.CreateLinkagesLookupEdit(this.lueLinkage.Properties, this.unitOfWork);
            ElementHelper.CreateUnitsOfMeasureLookupEdit(this.lueUnitsOfMeasure.Properties, this.unitOfWork);
            ElementHelper.CreateProductGroupsSearchLookupEdit(this.lueProductGroup.Properties, this.unitOfWork);
            // lueProducersLines.Properties is also the item that ConfigureProductTabEditors puts
            // on the product identity grid, so this producer filter applies there too, whichever
            // method runs first.
            ElementHelper.CreateProducersLinesSearchLookupEditFilterByProducerId(this.lueProducersLines.Properties, this.unitOfWork, producer);
            ElementHelper.CreateSeasonalityLookupEdit(this.lueSeasonality.Properties, this.unitOfWork);
            ElementHelper.CreateCompositionsLookupEdit(this.lueCompositions.Properties, this.unitOfWork);
            ElementHelper.CreateOriginCountriesLookupEdit(this.lueCountryOrigin.Properties, this.unitOfWork);
            ElementHelper.CreateCustomsCodesLookupEdit(this.lueCustomsCode.Properties, this.unitOfWork);
            ElementHelper.CreateMaterialsSearchLookupEdit(this.lueMaterials.Properties, this.unitOfWork);
            ElementHelper.CreateThemesLookupEdit(this.lueTheme.Properties, this.unitOfWork);
            ElementHelper.CreateEventsLookupEdit(this.lueEvent.Properties, this.unitOfWork);
            // The ten attribute editors are set up one by one, each by its own helper, in index
            // order 0 to 9.
            ElementHelper.CreateProductAttribute0LookupEdit(this.lueProductAttribute0.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute1LookupEdit(this.lueProductAttribute1.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute2LookupEdit(this.lueProductAttribute2.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute3LookupEdit(this.lueProductAttribute3.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute4LookupEdit(this.lueProductAttribute4.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute5LookupEdit(this.lueProductAttribute5.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute6LookupEdit(this.lueProductAttribute6.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute7LookupEdit(this.lueProductAttribute7.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute8LookupEdit(this.lueProductAttribute8.Properties, this.unitOfWork);
            ElementHelper.CreateProductAttribute9LookupEdit(this.lueProductAttribute9.Properties, this.unitOfWork);
        }

        /// <summary>
        /// Registers editors on the product identity grid so its cells can use them. The Contains
        /// checks stop a repeated call from adding the same item twice.
        /// </summary>
        public void ConfigureProductTabEditors(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit subfamiliesEditor)
        {
            // The field is overwritten on every call. Passing null sets it to null, but an item
            // added by an earlier call stays in the grid's RepositoryItems.
            rigleProductSubfamilies = subfamiliesEditor;
            // Takes the producer-lines editor's own repository item rather than a copy, so both
            // editors share one configuration.
            risleProductProducerLines = lueProducersLines.Properties;

            if (rigleProductSubfamilies != null && !gcProductIdentity.RepositoryItems.Contains(rigleProductSubfamilies))
            {
                gcProductIdentity.RepositoryItems.Add(rigleProductSubfamilies);
            }

            if (risleProductProducerLines != null && !gcProductIdentity.RepositoryItems.Contains(risleProductProducerLines))
            {
                gcProductIdentity.RepositoryItems.Add(risleProductProducerLines);
            }
        }

        /// <summary>
        /// The three fields are stored first and RefreshProductTab runs after, so anything it reads
        /// from them sees the new product, plan and edit mode.
        /// </summary>
        public void LoadProductTab(BuyerPlanProducts buyerPlanProduct, BuyerPlans buyerPlan, bool isInEdit)
        {
            this.currentBuyerPlanProduct = buyerPlanProduct;
            this.currentBuyerPlan = buyerPlan;
            this.isInEditMode = isInEdit;

            RefreshProductTab();
        }
    }
}
