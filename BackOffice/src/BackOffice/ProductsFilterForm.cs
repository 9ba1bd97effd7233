/*
 * A DevExpress dialog for building product filters: it holds the basic filter editors (price
 * range, promotion choice, id, code, name, barcode) and an advanced group of multi-select lists,
 * tree-list popups and lookups. The numbered constructor creates the controls, replaces their
 * captions with localized resource strings, hides the product-attribute panel for users without
 * the "CanModifyProductsForm" permission, fills the producer-line and product-family views from
 * the database, and opens the form in its small size. Callers read the chosen values through the
 * public editor fields and PriceListId. The constructor steps run in a fixed order because
 * captions and data loading both need controls that InitializeComponent creates.
 */
using BackOffice.DataSources;
using BackOffice.UserControls;
using TelleRen;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BackOffice {
    public partial class ProductsFilterForm : DevExpress.XtraEditors.XtraForm {
        
        public int FilteredProductsCount;
        /// <summary>
        /// Starts as false for each new form instance.
        /// </summary>
        private bool advanceFilterLoaded = false;
        /// <summary>
        /// Holds the last value assigned through the write-only FormSize property, including values
        /// that leave the window size unchanged.
        /// </summary>
        private FilterFormSize formSize;
        /// <summary>
        /// Set from the numbered constructor; stays 0 when the parameterless constructor is used.
        /// </summary>
        private int requestId;
        /// <summary>
        /// Designer component container; starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer fields

        private DevExpress.XtraEditors.PanelControl panelControlMainFilters;
        /// <summary>
        /// Public, like the other editors declared public here, so code outside the form can read
        /// the entered criteria directly.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditPriceLT;
        public DevExpress.XtraEditors.SpinEdit spinEditPriceGT;
        /// <summary>
        /// SetCaptions writes descriptions for items 0, 1 and 2, so this radio group must be
        /// designed with at least three items or caption setup throws.
        /// </summary>
        public DevExpress.XtraEditors.RadioGroup radioGroupPromo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit textEditProductId;
        private DevExpress.XtraEditors.GroupControl groupControlAdvancedFilters;
        private DevExpress.XtraEditors.LabelControl labelControlProductType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlLinkages;
        private DevExpress.XtraEditors.LabelControl labelControlSizeClass;
        private DevExpress.XtraEditors.LabelControl labelControlVat;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        public DevExpress.XtraEditors.TextEdit teBarcode;
        /// <summary>
        /// Typed dataset shared by the table adapters and binding sources below;
        /// LoadBasicFilterComboboxes fills its ProducerLinesView and ProductFamilyView tables.
        /// </summary>
        private BackOffice.DataSources.ProductsDataSet productsDataSet;
        /// <summary>
        /// Binding sources and table adapters are declared in pairs by data table; of these
        /// adapters, LoadBasicFilterComboboxes fills the producer-line and product-family views.
        /// </summary>
        private System.Windows.Forms.BindingSource producerLinesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProducerLinesTableAdapter producerLinesTableAdapter;
        private System.Windows.Forms.BindingSource seasonsBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.SeasonsTableAdapter seasonsTableAdapter;
        private System.Windows.Forms.BindingSource productSubfamiliesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductSubfamiliesTableAdapter productSubfamiliesTableAdapter;
        private System.Windows.Forms.BindingSource productTypesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductTypesTableAdapter productTypesTableAdapter;
        private System.Windows.Forms.BindingSource vatsBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.VatsTableAdapter vatsTableAdapter;
        private System.Windows.Forms.BindingSource sizeClassesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.SizeClassesTableAdapter sizeClassesTableAdapter;
        private System.Windows.Forms.BindingSource linkagesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.LinkagesTableAdapter linkagesTableAdapter;
        private System.Windows.Forms.BindingSource unitsOfMeasureBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.UnitsOfMeasureTableAdapter unitsOfMeasureTableAdapter;
        private System.Windows.Forms.BindingSource productGroupsBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductGroupsTableAdapter productGroupsTableAdapter;
        private System.Windows.Forms.BindingSource materialsBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.MaterialsTableAdapter materialsTableAdapter;
        private System.Windows.Forms.BindingSource themesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ThemesTableAdapter themesTableAdapter;
        private System.Windows.Forms.BindingSource eventsBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.EventsTableAdapter eventsTableAdapter;
        private System.Windows.Forms.BindingSource seasonalitiesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.SeasonalitiesTableAdapter seasonalitiesTableAdapter;
        private System.Windows.Forms.BindingSource compositionsBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.CompositionsTableAdapter compositionsTableAdapter;
        private System.Windows.Forms.BindingSource originCountriesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.OriginCountriesTableAdapter originCountriesTableAdapter;
        private System.Windows.Forms.BindingSource customsCodesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.CustomsCodesTableAdapter customsCodesTableAdapter;
        private System.Windows.Forms.BindingSource productAttributes0BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes0TableAdapter productAttributes0TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes1BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes1TableAdapter productAttributes1TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes2BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes2TableAdapter productAttributes2TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes3BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes3TableAdapter productAttributes3TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes4BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes4TableAdapter productAttributes4TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes5BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes5TableAdapter productAttributes5TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes6BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes6TableAdapter productAttributes6TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes7BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes7TableAdapter productAttributes7TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes8BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes8TableAdapter productAttributes8TableAdapter;
        private System.Windows.Forms.BindingSource productAttributes9BindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductAttributes9TableAdapter productAttributes9TableAdapter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdvanced;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClearFilters;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ColorGroupsTableAdapter colorGroupsTableAdapter;
        private System.Windows.Forms.BindingSource colorGroupsBindingSource;
        /// <summary>
        /// Hidden by the numbered constructor when the current user lacks the
        /// "CanModifyProductsForm" permission; the editors inside it stay created either way.
        /// </summary>
        private System.Windows.Forms.Panel panelProductAttributes;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private System.Windows.Forms.BindingSource productFamiliesBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductFamiliesTableAdapter productFamiliesTableAdapter;
        private DevExpress.XtraEditors.LabelControl labelContainer;
        private System.Windows.Forms.BindingSource productContainersBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductContainersTableAdapter productContainersTableAdapter;
        public DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditContainer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView28;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControlProductSupplierCode;
        private DevExpress.XtraEditors.LabelControl lPriceList;
        private System.Windows.Forms.BindingSource priceListsBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.PriceListsTableAdapter priceListsTableAdapter;
        private System.Windows.Forms.BindingSource productsDataSetBindingSource;
        /// <summary>
        /// XPO unit of work passed to ElementHelper when the season multi-select list is built.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWorkProductsFilter;
        /// <summary>
        /// Price-list lookup read by PriceListId; SetCaptions renames its first two columns, so it
        /// needs at least two configured columns.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luePriceList;
        private BackOffice.DataSources.LabelDataSet labelDataSet1;
        /// <summary>
        /// Checked combo boxes let the user tick several values for one criterion instead of
        /// picking a single one.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeProductGroups;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeTheme;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeMaterial;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeEvent;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeOriginCountry;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeComposition;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeSeasonality;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute0;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute9;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute8;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute7;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute6;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeAtribute5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeLinkage;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeVat;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeProductType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeCustomsCode;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeUnitOfMeasure;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeSeasonId;
        private System.Windows.Forms.BindingSource productsViewBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductsViewTableAdapter productsViewTableAdapter;
        private System.Windows.Forms.BindingSource productFamilyViewBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductFamilyViewTableAdapter productFamilyViewTableAdapter;
        private System.Windows.Forms.BindingSource producerLinesViewBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProducerLinesViewTableAdapter producerLinesViewTableAdapter;
        private System.Windows.Forms.BindingSource productColorsViewBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductColorsViewTableAdapter productColorsViewTableAdapter;
        private DevExpress.XtraEditors.TextEdit teProductSupplierCode;
        /// <summary>
        /// Tree list hosted in the pccFamily popup container and opened from pceFamily; its Name
        /// column is sorted ascending when the basic lists load.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlFamily;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName2;
        private DevExpress.XtraEditors.PopupContainerControl pccFamily;
        private DevExpress.XtraEditors.PopupContainerEdit pceFamily;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKeyId;
        private DevExpress.XtraEditors.PopupContainerEdit pceLine;
        private DevExpress.XtraEditors.PopupContainerControl pccLine;
        /// <summary>
        /// Line tree list, shown in the pccLine popup opened by pceLine; its Name column is sorted
        /// ascending on load.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlLine;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLineKeyId;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.PopupContainerControl pccColor;
        /// <summary>
        /// Color tree list hosted in pccColor; its Name column sort is set on load even though this
        /// form's loading step does not fill the color view.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colColorName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colColorKeyId;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.PopupContainerEdit pceColor;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.PopupContainerControl pccSizes;
        private System.Windows.Forms.BindingSource productSizesViewBindingSource;
        private BackOffice.DataSources.ProductsDataSetTableAdapters.ProductSizesViewTableAdapter productSizesViewTableAdapter;
        private DevExpress.XtraEditors.PopupContainerEdit pceSize;
        /// <summary>
        /// Size tree list hosted in pccSizes and opened by pceSize; its Name column sort is set
        /// together with the other three tree lists.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlSizez;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraEditors.PopupContainerEdit pceFeatures;
        private DevExpress.XtraEditors.LabelControl lcFeatures;
        private DevExpress.XtraEditors.PopupContainerControl pccFeatures;
        /// <summary>
        /// User control shown in the pccFeatures popup and opened from pceFeatures, labelled by
        /// lcFeatures.
        /// </summary>
        private BackOffice.UserControls.FeaturesFilterUserControl featuresFilterUserControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeSupplier;
        private DevExpress.XtraEditors.LabelControl lcSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colProductContainerId;
        private DevExpress.XtraGrid.Columns.GridColumn colContainer;

        #endregion Designer fields

        #region Form fields

        /// <summary>
        /// Returns null when nothing is chosen, which the lookup reports either as null or as
        /// DBNull.Value; otherwise the edit value is unboxed, so it must hold a boxed int or the
        /// cast throws.
        /// </summary>
        public int? PriceListId {
            get {
                // Both checks are needed: a cleared lookup and one bound to a database null give
                // different empty values.
                if (luePriceList.EditValue == null || luePriceList.EditValue == DBNull.Value)
                    return null;
                return (int)luePriceList.EditValue;
            }
        }

        /// <summary>
        /// Write-only; only the width/height pair changes with the size, keeping the width at 850
        /// in both cases.
        /// </summary>
        public FilterFormSize FormSize {
            set {
                // Small is 850 by 150, which shows only the basic filter strip; Large grows the
                // height to 520 to make room for the advanced group.
                if (value == FilterFormSize.Small) {
                    this.Size = new Size(850, 150);
                } else if (value == FilterFormSize.Large) {
                    this.Size = new Size(850, 520);
                }
                // Stored even for a value other than Small or Large, in which case the window
                // keeps its current size.
                this.formSize = value;
            }
        }

        /// <summary>
        /// Field initializer, so it is read from BOApp when the form object is created, before
        /// either constructor body runs; callers may overwrite it afterwards.
        /// </summary>
        public string ConnectionString = BOApp.RemoteConnectionString;
        #endregion Form fields

        /// <summary>
        /// Builds only the designed controls: no localized captions, no permission check, no data
        /// loading, requestId stays 0 and the size stays as designed.
        /// </summary>
        public ProductsFilterForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up a usable filter form; every step depends on the ones above it, e.g. SetCaptions
        /// and LoadBasicFilterComboboxes dereference controls created by InitializeComponent.
        /// </summary>
        public ProductsFilterForm(int requestId) {
            try {
                // When DesignMode is true the constructor returns before any control is created.
                if (DesignMode) return;
                InitializeComponent();
                // Runs after InitializeComponent because it writes to label, button, radio-group
                // and lookup properties that must already exist.
                SetCaptions();
                this.requestId = requestId;
                // The permission name is passed as a literal string, so renaming the permission
                // elsewhere requires changing this text too.
                if (!BOApp.User.CheckHasPermission("CanModifyProductsForm"))
                    panelProductAttributes.Visible = false;

                // Queries the database for the producer-line and product-family views; a failing
                // connection raises here and is caught below.
                LoadBasicFilterComboboxes();
                ResetControls();

                UseEnterSearchMode();
                // Goes through the property setter, so the form opens at 850 by 150 and formSize
                // records Small.
                FormSize = FilterFormSize.Small;

            } catch (Exception ex) {
                // Any failure in the steps above is passed to the shared error handler and the
                // form is still returned, with only the steps that finished applied.
                ErrorHandling.HandleException(ex);
            }

        }

        /// <summary>
        /// Replaces designer texts with resource strings so labels follow the current UI culture;
        /// product-attribute labels and the linkage label come from CustomResources instead of
        /// Properties.Resources.
        /// </summary>
        private void SetCaptions() {
            Text = Properties.Resources.ProductsFilterFormthisText;
            groupControlAdvancedFilters.Text = Properties.Resources.ProductsFilterFormgroupControlAdvancedFiltersText;
            labelContainer.Text = Properties.Resources.ProductsFilterFormlabelContainerText;
            labelControl10.Text = Properties.Resources.ProductsFilterFormlabelControl10Text;
            labelControl30.Text = Properties.Resources.ProductsFilterFormlabelControl30Text;
            labelControl7.Text = Properties.Resources.ProductsFilterFormlabelControl7Text;
            labelControlVat.Text = Properties.Resources.GeneralVat;
            // Items are addressed by index, so reordering the radio group items in the designer
            // would attach these descriptions to the wrong choices.
            radioGroupPromo.Properties.Items[0].Description = Properties.Resources.ProductsFilterFormradioGroupPromoPropertiesItems1;
            radioGroupPromo.Properties.Items[1].Description = Properties.Resources.ProductsFilterFormradioGroupEnabledPropertiesItems2;
            radioGroupPromo.Properties.Items[2].Description = Properties.Resources.GeneralAll;
            simpleButtonAdvanced.Text = Properties.Resources.ProductsFilterFormsimpleButtonAdvancedText;
            simpleButtonCancel.Text = Properties.Resources.GeneralCancel;
            simpleButtonClearFilters.Text = Properties.Resources.GeneralReset;
            labelControl1.Text = Properties.Resources.GeneralUnitOfMeasure;
            labelControl8.Text = Properties.Resources.GeneralPromotions;
            labelControl11.Text = Properties.Resources.GeneralTheme;
            labelControl12.Text = Properties.Resources.GeneralEvent;
            labelControl13.Text = Properties.Resources.GeneralSeason;
            labelControl14.Text = Properties.Resources.GeneralSeasonality;
            labelControl15.Text = Properties.Resources.GeneralCustomsCode;
            labelControl16.Text = Properties.Resources.GeneralSource;
            labelControl17.Text = Properties.Resources.GeneralComposition;
            labelControl2.Text = Properties.Resources.GeneralLine;
            lPriceList.Text = Properties.Resources.GeneralPriceList;
            // The label numbers do not follow the attribute numbers: labelControl20 shows
            // attribute 3, labelControl21 shows attribute 2, and labels 22 to 25 show attributes 7
            // down to 4.
            labelControl18.Text = CustomResources.ProductAttribute0;
            labelControl19.Text = CustomResources.ProductAttribute1;
            labelControl20.Text = CustomResources.ProductAttribute3;
            labelControl21.Text = CustomResources.ProductAttribute2;
            labelControl22.Text = CustomResources.ProductAttribute7;
            labelControl23.Text = CustomResources.ProductAttribute6;
            labelControl24.Text = CustomResources.ProductAttribute5;
            labelControl25.Text = CustomResources.ProductAttribute4;
            labelControl26.Text = CustomResources.ProductAttribute8;
            labelControl27.Text = CustomResources.ProductAttribute9;
            labelControl29.Text = Properties.Resources.GeneralName;
            labelControl31.Text = Properties.Resources.GeneralSubfamily;
            labelControl4.Text = Properties.Resources.GeneralProductId;
            labelControl5.Text = Properties.Resources.GeneralCode;
            labelControl6.Text = Properties.Resources.GeneralProductGroup;
            labelControl9.Text = Properties.Resources.GeneralMaterial;
            labelControlProductType.Text = Properties.Resources.GeneralProductType;
            labelControlSizeClass.Text = Properties.Resources.GeneralSIze;
            labelControl28.Text = Properties.Resources.GeneralBarcode;
            labelControlLinkages.Text = CustomResources.Linkage;
            labelControlProductSupplierCode.Text = Properties.Resources.GeneralProductSupplierCode;
            // Column indices, not field names, are used, so the lookup's column order decides
            // which column gets the Id caption and which gets the Name caption.
            luePriceList.Properties.Columns[0].Caption = Properties.Resources.GeneralId;
            luePriceList.Properties.Columns[1].Caption = Properties.Resources.GeneralName;
            lcFeatures.Text = Properties.Resources.GeneralFeatures;
            lcSupplier.Text = Properties.Resources.GeneralSupplier;
        }

        /// <summary>
        /// Prepares the lists needed before the form is shown: builds the season multi-select from
        /// the XPO unit of work, fills two tree-list source tables from the database and fixes
        /// ascending name sorting on all four tree lists.
        /// </summary>
        private void LoadBasicFilterComboboxes() {
            // The season editor is configured through its Properties object, so the helper sets up
            // its items without replacing the editor control itself.
            ElementHelper.CreateSeasonCheckedComboboxEdit(ccbeSeasonId.Properties, unitOfWorkProductsFilter);
            // Fill loads rows into the dataset table that the line and family tree lists are bound
            // to; these two are the only adapters filled here.
            producerLinesViewTableAdapter.Fill(productsDataSet.ProducerLinesView);
            productFamilyViewTableAdapter.Fill(productsDataSet.ProductFamilyView);
            // Sorting is set on the column after the data is loaded, so the tree shows names
            // alphabetically no matter what order the query returns them in.
            tlFamily.Columns["Name"].SortOrder = System.Windows.Forms.SortOrder.Ascending;
            tlLine.Columns["Name"].SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // The color and size trees get the same sort now, so any data bound to them later is
            // also shown sorted by name.
            tlColor.Columns["Name"].SortOrder = System.Windows.Forms.SortOrder.Ascending;
            tlSizez.Columns["Name"].SortOrder = System.Windows.Forms.SortOrder.Ascending;
        }
    }
}
