/*
 * Shows styles as picture cards in a grid bound to an XPView, with a filter panel in the accordion
 * that FilteringUIContext builds from FilteringModel. When the panel's criteria change, the
 * handler rewrites the model's property names into paths the view exposes and sets them as the
 * view's criteria. Lookup lists for the panel come from QueryLookupData. When the grid's own
 * filter becomes empty, the panel is cleared too. The counter field keeps the two filter handlers
 * from reacting to each other.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using TelleRen;
using DevExpress.Utils.Filtering;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace BackOffice.UserControls
{
    public partial class ProductSelector : UserControl
    {
        public ProductSelector()
        {
            InitializeComponent();
        }

        private void filteringUIContextStyles_QueryLookupData(object sender, QueryLookupDataEventArgs e)
        {
            try
            {
                // Each known property path gets a fresh XPCollection of its entity, sorted by Name
                // ascending. Any other path leaves e.Result untouched.
                if ((e).PropertyPath == "Producer")
                {
                    XPCollection<RenviRen.Producers> Producers = new XPCollection<RenviRen.Producers>();
                    Producers.Sorting = new SortingCollection(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    e.Result.DataSource = Producers;
                }
                else if ((e).PropertyPath == "FamilyFilter")
                {
                    XPCollection<RenviRen.ProductFamilies> Families = new XPCollection<RenviRen.ProductFamilies>();
                    Families.Sorting = new SortingCollection(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    e.Result.DataSource = Families;
                }
                else if ((e).PropertyPath == "SubfamilyFilter")
                {
                    XPCollection<RenviRen.ProductSubfamilies> Subfamilies = new XPCollection<RenviRen.ProductSubfamilies>();
                    Subfamilies.Sorting = new SortingCollection(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    e.Result.DataSource = Subfamilies;
                }
                else if ((e).PropertyPath == "Group")
                {
                    XPCollection<RenviRen.ProductGroups> Groups = new XPCollection<RenviRen.ProductGroups>();
                    Groups.Sorting = new SortingCollection(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    e.Result.DataSource = Groups;
                }
                else if ((e).PropertyPath == "Type")
                {
                    XPCollection<RenviRen.ProductTypes> Types = new XPCollection<RenviRen.ProductTypes>();
                    Types.Sorting = new SortingCollection(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    e.Result.DataSource = Types;
                }
            }
            catch (Exception ex) { ErrorHandling.HandleException(ex); }
        }

        private void filteringUIContextStyles_FilterCriteriaChanged(object sender, FilterCriteriaChangedEventArgs e)
        {
            try
            {
                // The counter is above zero only while this handler runs, so any
                // ColumnFilterChanged raised in that time returns at once.
                this.criteriaChangedFromFilteringUI++;
                

                if (e.FilterCriteria != null)
                {
                    string criteria = e.FilterCriteria.ToString();
                    // Replace is plain, case-sensitive text substitution over the whole criteria
                    // string, so a name is rewritten wherever it occurs. For example, [Group] = 3
                    // becomes [ProductId.ProductGroupId.ProductGroupId] = 3. The replacements run
                    // in sequence, and no replacement inserts a later search term, so the order
                    // does not double-rewrite a path.
                    criteria = criteria.ToString().Replace("Producer", "ProductId.ProducerLineId.ProducerId.ProducerId");
                    criteria = criteria.ToString().Replace("FamilyFilter", "ProductId.ProductSubfamilyId.ProductFamilyId.ProductFamilyId");
                    criteria = criteria.ToString().Replace("SubfamilyFilter", "ProductId.ProductSubfamilyId.ProductSubfamilyId");
                    criteria = criteria.ToString().Replace("Group", "ProductId.ProductGroupId.ProductGroupId");
                    criteria = criteria.ToString().Replace("Type", "ProductId.ProductTypeId.ProductTypeId");
                    criteria = criteria.ToString().Replace("Price", "ProductId.Price");
                    // The rewritten text is parsed back into an operator. A null criteria from the
                    // panel removes the view's filter instead.
                    xpViewStyle.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(criteria);
                }
                else
                    xpViewStyle.Criteria = null;

                this.criteriaChangedFromFilteringUI--;
                
            }
            catch (Exception ex) { ErrorHandling.HandleException(ex); }
        }

       
       /// <summary>
       /// Acts as a nesting counter rather than a flag, so nested raises of FilterCriteriaChanged
       /// still leave it correct once each has decremented.
       /// </summary>
       int criteriaChangedFromFilteringUI =0;
        

        private void layoutViewStyles_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (this.criteriaChangedFromFilteringUI > 0)
                return;


            // Only an emptied grid filter is pushed back to the panel. Non-empty grid filter
            // changes are not mirrored there.
            if (layoutViewStyles.ActiveFilter.IsEmpty)
                filteringUIContextStyles.ClearFilterCriteria();
        }

        private void filteringUIContextStyles_QueryRangeData(object sender, QueryRangeDataEventArgs e)
        {
            try
            {
                if ((e).PropertyPath == "Price")
                {
                }
            }
            catch (Exception ex) { ErrorHandling.HandleException(ex); }
        }

        private void gridControlStyles_Load(object sender, EventArgs e)
        {
            // The panel's fields are built from FilteringModel here, once the grid has loaded. The
            // card caption then reads, for example, "Product 3 of 40" for the current card and the
            // total count.
            filteringUIContextStyles.RetrieveFields();
            accordionControlStyles.ExpandAll();
            layoutViewStyles.CardCaptionFormat = "Product {0} of {1}";
        }
    }
}
