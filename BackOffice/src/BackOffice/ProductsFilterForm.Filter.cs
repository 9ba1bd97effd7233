/*
 * Drives a product filter dialog: it clears the filter editors, fills the advanced lookup lists
 * the first time the advanced panel opens, checks the price bounds, and on OK or Enter builds one
 * T-SQL batch from every filled editor. The batch deletes this form's earlier rows (keyed by
 * requestId) from two work tables. It then inserts either the chosen container's style ids or the
 * product ids that pass all appended conditions, and returns the inserted row count. That count is
 * stored in FilteredProductsCount and decides whether the dialog closes with OK. Helpers turn
 * checked tree nodes and checked combo items into comma-separated id lists, skipping negative keys
 * that mark root nodes.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelleRen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using BackOffice.Properties;
using DevExpress.XtraTreeList.Nodes;

namespace BackOffice
{
    public partial class ProductsFilterForm : DevExpress.XtraEditors.XtraForm
    {
        #region "Methods"
        /// <summary>
        /// Returns the filter editors to their empty state. Text editors become empty, checked
        /// combos and lookups become null and are refreshed so their shown text follows the cleared
        /// value, tree lists are unchecked, and the promotion radio group goes to index 2.
        /// FilterProducts reads these same controls, so after this call it adds no filter clauses
        /// and the query matches every product the base joins allow.
        /// </summary>
        public void ResetControls()
        {
            // Reset controls
            textEditProductId.Text = string.Empty;
            teBarcode.Text = string.Empty;
            teProductSupplierCode.Text = string.Empty;
            textEditCode.Text = string.Empty;
            textEditName.Text = string.Empty;
            spinEditPriceGT.EditValue = null;
            spinEditPriceLT.EditValue = null;
            ccbeSeasonId.EditValue = null;
            ccbeSeasonId.RefreshEditValue();
            ccbeProductType.EditValue = null;
            ccbeProductType.RefreshEditValue();
            pceColor.Text = string.Empty;
            // The popup text is only what is displayed; FilterProducts reads the tree's checked
            // nodes, so both must be cleared together.
            tlColor.UncheckAll();
            ccbeVat.EditValue = null;
            ccbeVat.RefreshEditValue();
            tlSizez.UncheckAll();
            pceSize.Text = string.Empty;
            ccbeLinkage.EditValue = null;
            ccbeLinkage.RefreshEditValue();
            ccbeUnitOfMeasure.EditValue = null;
            ccbeUnitOfMeasure.RefreshEditValue();
            // The features tree is the source of the EXISTS clauses in FilterProducts, so
            // unchecking it drops every feature condition.
            featuresFilterUserControl1.TlFeatures.UncheckAll();
            pceFeatures.Text = string.Empty;
            ccbeMaterial.EditValue = null;
            ccbeMaterial.RefreshEditValue();            
            ccbeProductGroups.EditValue = null;
            ccbeProductGroups.RefreshEditValue();            
            ccbeTheme.EditValue = null;
            ccbeTheme.RefreshEditValue();            
            ccbeEvent.EditValue = null;
            ccbeEvent.RefreshEditValue();            
            ccbeSeasonality.EditValue = null;
            ccbeSeasonality.RefreshEditValue();            
            ccbeComposition.EditValue = null;
            ccbeComposition.RefreshEditValue();
            ccbeAtribute0.EditValue = null;
            ccbeAtribute0.RefreshEditValue();
            ccbeAtribute1.EditValue = null;
            ccbeAtribute1.RefreshEditValue();
            ccbeAtribute2.EditValue = null;
            ccbeAtribute2.RefreshEditValue();
            ccbeAtribute3.EditValue = null;
            ccbeAtribute3.RefreshEditValue();
            ccbeAtribute4.EditValue = null;
            ccbeAtribute4.RefreshEditValue();
            ccbeAtribute5.EditValue = null;
            ccbeAtribute5.RefreshEditValue();
            ccbeAtribute6.EditValue = null;
            ccbeAtribute6.RefreshEditValue();
            ccbeAtribute7.EditValue = null;
            ccbeAtribute7.RefreshEditValue();
            ccbeAtribute8.EditValue = null;
            ccbeAtribute8.RefreshEditValue();
            ccbeAtribute9.EditValue = null;
            ccbeAtribute9.RefreshEditValue();
            ccbeSupplier.EditValue = null;
            ccbeSupplier.RefreshEditValue();
            ccbeCustomsCode.EditValue = null;
            ccbeCustomsCode.RefreshEditValue();
            ccbeProductType.EditValue = null;
            ccbeProductType.RefreshEditValue();
            ccbeVat.EditValue = null;
            ccbeVat.RefreshEditValue();
            ccbeLinkage.EditValue = null;
            ccbeLinkage.RefreshEditValue();
            ccbeUnitOfMeasure.EditValue = null;
            ccbeUnitOfMeasure.RefreshEditValue();
            ccbeSeasonId.EditValue = null;
            ccbeSeasonId.RefreshEditValue();
            ccbeCustomsCode.EditValue = null;
            ccbeCustomsCode.RefreshEditValue();
            ccbeOriginCountry.EditValue = null;
            ccbeOriginCountry.RefreshEditValue();
            pceLine.Text = string.Empty;
            tlLine.UncheckAll();
            pceFamily.Text = string.Empty;
            tlFamily.UncheckAll();
            gridLookUpEditContainer.EditValue = null;
            gridLookUpEditContainer.RefreshEditValue();
            luePriceList.EditValue = null;
            luePriceList.RefreshEditValue();
            // Index 2 adds no promotion clause in FilterProducts; 0 keeps only products in an
            // active promotion for the store and 1 excludes them.
            radioGroupPromo.SelectedIndex = 2;
            gridLookUpEditContainer.EditValue = null;
            // Setting a BindingSource Filter to null removes any row filter, so the subfamily list
            // shows all its rows again.
            productSubfamiliesBindingSource.Filter = null;
        }

        /// <summary>
        /// Toggles the dialog between its small and large layouts. The advanced lists are loaded
        /// only on the first expansion, guarded by advanceFilterLoaded. An exception is reported
        /// through ErrorHandling and does not escape the click handler.
        /// </summary>
        private void simpleButtonAdvanced_Click(object sender, EventArgs e)
        {
            try
            {
                if (formSize == FilterFormSize.Small)
                {
                    FormSize = FilterFormSize.Large;
                    //// try load advanced filters only first time
                    if (!advanceFilterLoaded) LoadAdvancedFilterComboboxes();
                }
                else
                {
                    FormSize = FilterFormSize.Small;
                }
            }
            catch (Exception exception)
            {
                ErrorHandling.HandleException(exception);
            }
        }
        /// <summary>
        /// Fills the item lists of the advanced checked combos through ElementHelper, all sharing
        /// unitOfWorkProductsFilter. It then fills the dataset tables behind the color, size, color
        /// group, container and price list editors. Price lists are loaded for BOApp.StoreId and
        /// the current user's id.
        /// </summary>
        private void LoadAdvancedFilterComboboxes()
        {
            ElementHelper.CreateProductTypeCheckedComboboxEdit(ccbeProductType.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateVatsCheckedComboboxEdit(ccbeVat.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateLinkageCheckedComboboxEdit(ccbeLinkage.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateUnitOfMeasureCheckedComboboxEdit(ccbeUnitOfMeasure.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateCustomsCodeCheckedComboboxEdit(ccbeCustomsCode.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductGroupsCheckedComboBoxEdit(ccbeProductGroups.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateMaterialsCheckedComboboxEdit(ccbeMaterial.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateThemesCheckedComboboxEdit(ccbeTheme.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateEventsCheckedComboboxEdit(ccbeEvent.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateSeasonalityCheckedComboboxEdit(ccbeSeasonality.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateCompositionCheckedComboboxEdit(ccbeComposition.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateOriginCountriesCheckedComboboxEdit(ccbeOriginCountry.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute0CheckedComboboxEdit(ccbeAtribute0.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute1CheckedComboboxEdit(ccbeAtribute1.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute2CheckedComboboxEdit(ccbeAtribute2.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute3CheckedComboboxEdit(ccbeAtribute3.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute4CheckedComboboxEdit(ccbeAtribute4.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute5CheckedComboboxEdit(ccbeAtribute5.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute6CheckedComboboxEdit(ccbeAtribute6.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute7CheckedComboboxEdit(ccbeAtribute7.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute8CheckedComboboxEdit(ccbeAtribute8.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductAttribute9CheckedComboboxEdit(ccbeAtribute9.Properties, unitOfWorkProductsFilter);
            ElementHelper.CreateProductSupplierCheckedComboboxEdit(ccbeSupplier.Properties, unitOfWorkProductsFilter);

            productColorsViewTableAdapter.Fill(productsDataSet.ProductColorsView);
            productSizesViewTableAdapter.Fill(productsDataSet.ProductSizesView);
            colorGroupsTableAdapter.Fill(productsDataSet.ColorGroups);
            productContainersTableAdapter.Fill(productsDataSet.ProductContainers);
            priceListsTableAdapter.Fill(productsDataSet.PriceLists, BOApp.StoreId, BOApp.User.UserId);
            productContainersTableAdapter.Fill(productsDataSet.ProductContainers);
            // Set only after every fill above has returned, so if one throws the flag stays false
            // and the next expansion tries the whole load again.
            advanceFilterLoaded = true;

            // Columns are generated from the freshly filled price list source, and the indexer on
            // "Name" relies on that source having a Name column.
            luePriceList.Properties.PopulateColumns();
            luePriceList.Properties.Columns["Name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Validates the price bounds before filtering. With both set, a negative value or a lower
        /// bound above the upper bound shows a message and keeps the dialog open; for example GT 10
        /// and LT 5 gives the range message. Single-bound checks then catch a negative value when
        /// only one side is filled.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            //Exclamar si el número del precio no es positiv
            if (spinEditPriceGT.EditValue != null && spinEditPriceLT.EditValue != null)
            {
                // The decimal casts rely on the spin editors holding a boxed decimal in EditValue.
                if ((decimal)spinEditPriceGT.EditValue < 0 || (decimal)spinEditPriceLT.EditValue < 0)
                {
                    Messages.ShowMessageExclamation(Resources.GeneralPriceNegativ);
                    return;
                }
                else if ((decimal)spinEditPriceGT.EditValue > (decimal)spinEditPriceLT.EditValue)
                {
                    Messages.ShowMessageExclamation(Resources.GeneralPriceRangeNotValid);
                    return;
                }
            }
            if (spinEditPriceGT.EditValue != null)
            {
                if ((decimal)spinEditPriceGT.EditValue < 0)
                {
                    Messages.ShowMessageExclamation(Resources.GeneralPriceNegativ);
                    return;
                }
            }
            if (spinEditPriceLT.EditValue != null)
            {
                if ((decimal)spinEditPriceLT.EditValue < 0)
                {
                    Messages.ShowMessageExclamation(Resources.GeneralPriceNegativ);
                    return;
                }
            }
            // Any DialogResult other than None closes a modal WinForms dialog, so OK closes it
            // while None keeps it open after a failed or cancelled filter.
            if (FilterProducts()) DialogResult = DialogResult.OK;
            else DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Get Filtered Products By using UI Filters
        /// </summary>
        public bool FilterProducts()
        {
            try
            {
                // Cleared first so a failure before the count query leaves the property at 0.
                FilteredProductsCount = 0;
                // The base batch first picks one current B2C price list of the store with
                // SizeRangePrice = 1. The end date gets one extra day, so a list ending on a given
                // date still applies during that whole day. Both work tables are then cleared for
                // @RequestId. With a container, only its style ids are copied; otherwise the ELSE
                // insert runs. Every clause appended later lands after its WHERE 1 = 1, so those
                // filters apply only to the product insert.
                const string allStoresPriceListSql = "DECLARE @B2CPriceListId INT = (Select TOP 1 B2C.PriceListId " +
                                                          "  From B2CPriceLists B2C " +
                                                          "  join PriceLists PL ON PL.PriceListId = B2C.PriceListId " +
                                                          "  Where " +
                                                          "      B2C.StoreId = @StoreId  " +
                                                          "\tAND getdate() between B2C.StartDate and dateadd(dd, 1, B2C.EndDate)  " +
                                                          "\tand PL.SizeRangePrice = 1)" +
                                               "  DELETE FROM WorkBOFilteredProducts WHERE RequestId = @RequestId" +
                                               "  DELETE FROM WorkBOFilteredStyles WHERE RequestId = @RequestId" +

                                               "  IF(@ContainerId IS NOT NULL)" +
                                               "    BEGIN " +
                                               "         INSERT INTO [dbo].[WorkBoFilteredStyles] " +
                                               "             (RequestId,StyleId) " +
                                               "         SELECT distinct" +
                                               "\t             @RequestId,StyleId" +
                                               "         FROM" +
                                               "            ProductContainerDetails" +
                                               "         WHERE" +
                                               "            ProductContainerId = @ContainerId" +
                                               "\t     END " +
                                               "  ELSE" +
                                               "  INSERT INTO WorkBOFilteredProducts (RequestId,ProductId) " +
                                               "  SELECT " +
                                               "      @RequestId, " +
                                               "      P.ProductId " +
                                               "  FROM " +
                                               "      dbo.Products p " +
                                               "  LEFT JOIN ProducerLines pl on pl.ProducerLineId = p.ProducerLineId " +
                                               "  LEFT JOIN Producers pr on pr.ProducerId = pl.ProducerId " +
                                               "  JOIN ProductSubfamilies sf on sf.ProductSubfamilyId = p.ProductSubfamilyId " +
                                               "  JOIN ProductFamilies f on f.ProductFamilyId = sf.ProductFamilyId " +
                                               "  JOIN Seasons Se on Se.SeasonId = p.SeasonId" +
                                               "  LEFT JOIN PriceListsDetails B2C on B2C.PriceListId = @B2CPriceListId " +
                                               "      and B2C.ProductId = P.ProductId " +
                                               "  LEFT JOIN ProductTypes PT on PT.ProductTypeId = P.ProductTypeId " +
                                               "  JOIN Vats V on V.VatId = P.VatId " +
                                               "  JOIN SizeClasses SC on SC.SizeClassId = P.SizeClassId " +
                                               "  LEFT JOIN Linkages L on L.LinkageId = P.LinkageId " +
                                               "  LEFT JOIN UnitsOfMeasure UM on UM.UnitOfMeasureId = P.UnitOfMeasureId " +
                                               "  LEFT JOIN ProductGroups PG  on PG.ProductGroupId = P.ProductGroupId " +
                                               "  LEFT JOIN Materials M on M.MaterialId = P.MaterialId " +
                                               "  LEFT JOIN Themes T on T.ThemeId = P.ThemeId " +
                                               "  LEFT JOIN [Events] E on E.EventId = P.EventId " +
                                               "  LEFT JOIN Seasonalities S on S.SeasonalityId = P.SeasonalityId " +
                                               "  LEFT JOIN Compositions C on C.CompositionId = P.CompositionId " +
                                               "  LEFT JOIN OriginCountries OC on OC.OriginCountryId = P.OriginCountryId " +
                                        "  LEFT JOIN CustomsCodes CC on CC.CustomsCodeId = P.CustomsCodeId " +
                                        "  LEFT JOIN ProductAttributes0 PA0 on PA0.ProductAttribute0Id = P.Attribute0Id " +
                                        "  LEFT JOIN ProductAttributes1 PA1 on PA1.ProductAttribute1Id = P.Attribute1Id " +
                                        "  LEFT JOIN ProductAttributes2 PA2 on PA2.ProductAttribute2Id = P.Attribute2Id " +
                                        "  LEFT JOIN ProductAttributes3 PA3 on PA3.ProductAttribute3Id = P.Attribute3Id " +
                                        "  LEFT JOIN ProductAttributes4 PA4 on PA4.ProductAttribute4Id = P.Attribute4Id " +
                                        "  LEFT JOIN ProductAttributes5 PA5 on PA5.ProductAttribute5Id = P.Attribute5Id " +
                                        "  LEFT JOIN ProductAttributes6 PA6 on PA6.ProductAttribute6Id = P.Attribute6Id " +
                                        "  LEFT JOIN ProductAttributes7 PA7 on PA7.ProductAttribute7Id = P.Attribute7Id " +
                                        "  LEFT JOIN ProductAttributes8 PA8 on PA8.ProductAttribute8Id = P.Attribute8Id " +
                                        "  LEFT JOIN ProductAttributes9 PA9 on PA9.ProductAttribute9Id = P.Attribute9Id " +
                                        "  WHERE 1 = 1 ";

                // Each filter below appends text that starts with " AND", which stays valid
                // because the base text ends with WHERE 1 = 1.
                string select = allStoresPriceListSql;
                List<SqlParameter> filterParameters = new List<SqlParameter>();

                // Substring match on any barcode of the product's styles: the value is a parameter
                // wrapped in % on both sides, so "123" matches "A1234". The main panel loop skips
                // teBarcode so this condition is not added a second time.
                if (teBarcode.EditValue != null && teBarcode.Text != String.Empty)
                {
                    select = select + " AND P.ProductId IN (SELECT ProductId FROM StyleBarcodes SB JOIN Styles S ON S.StyleId = SB.StyleId WHERE SB.Barcode Like '%' + @Barcode + '%')";
                    filterParameters.Add(new SqlParameter("@Barcode", teBarcode.Text));
                }
                // Matches products having any supplier code that contains the typed text, again
                // through a parameter with % on both sides.
                if (teProductSupplierCode.EditValue != null && teProductSupplierCode.Text != String.Empty)
                {
                    select = select + " AND  P.ProductId IN (SELECT ProductId FROM ProductSuppliers WHERE SupplierProductCode LIKE '%' + @SupplierProductCode + '%')";
                    filterParameters.Add(new SqlParameter("@SupplierProductCode", teProductSupplierCode.Text));
                }
                // Price bounds are strict and compare against the B2C list price: GT 10 keeps
                // prices above 10 but not 10 itself. If the batch found no B2C list, B2C.Price is
                // NULL and the comparison drops every row.
                if (spinEditPriceGT.EditValue != null && spinEditPriceGT.Text != String.Empty)
                {
                    select = select + " AND @PriceGT < B2C.Price";
                    filterParameters.Add(new SqlParameter("@PriceGT", (decimal)spinEditPriceGT.EditValue));
                }
                if (spinEditPriceLT.EditValue != null && spinEditPriceLT.Text != String.Empty)
                {
                    select = select + " AND @PriceLT > B2C.Price";
                    filterParameters.Add(new SqlParameter("@PriceLT", (decimal)spinEditPriceLT.EditValue));
                }
                // Index 0 keeps, and index 1 excludes, products with a promotion detail that is
                // not disabled in an enabled promotion of this store running today. The end day is
                // included as with the price list. Any other index adds nothing.
                if (radioGroupPromo.SelectedIndex == 0)
                select += " AND P.ProductId IN " +
                            " ( Select ProductId " +
                        "              From PromotionStores PSt join PromotionDetails PDt on PDt.PromotionId = PSt.PromotionId " +
                        "              Where PSt.StoreId = @StoreId and PSt.IsEnabled = 1 and getdate() between PSt.StartDate and dateadd(dd, 1, PSt.EndDate)  " +
                        "\t\t        and Pdt.DisabledTime is null " +
                        "              GROUP BY ProductId )";
                else if (radioGroupPromo.SelectedIndex == 1)
                    select += " AND P.ProductId NOT IN " +
                            " ( Select ProductId " +
                        "              From PromotionStores PSt join PromotionDetails PDt on PDt.PromotionId = PSt.PromotionId " +
                        "              Where PSt.StoreId = @StoreId and PSt.IsEnabled = 1 and getdate() between PSt.StartDate and dateadd(dd, 1, PSt.EndDate)  " +
                        "\t\t        and Pdt.DisabledTime is null " +
                        "              GROUP BY ProductId )";

                // Checked color ids become an IN list matched through Styles. When only root nodes
                // are checked the helper returns an empty string and no clause is added.
                if (tlColor.GetAllCheckedNodes().Count > 0)
                {
                    string checkedColor = GetTreeListCheckItemValues(tlColor);
                    if (checkedColor != String.Empty) select = select + " AND P.ProductId IN " +
                                                                        " (SELECT DISTINCT ProductId FROM Colors C JOIN Styles S ON S.ColorId = C.ColorId " +
                                                                        "WHERE C.ColorId IN ( " + checkedColor + " )) ";
                }
                // Same pattern as colors, matched through Styles by size id.
                if (tlSizez.GetAllCheckedNodes().Count > 0)
                {
                    string checkedSizes = GetTreeListCheckItemValues(tlSizez);
                    if (checkedSizes != String.Empty) select = select + " AND P.ProductId IN " +
                                                                        " (SELECT DISTINCT ProductId FROM Sizes SZ JOIN Styles S ON S.SizeId = SZ.SizeId " +
                                                                        "WHERE SZ.SizeId IN ( " + checkedSizes + " )) ";
                }

                // Feature clauses are built only when exactly one family node is checked. Checked
                // nodes are walked in order: a negative key opens a new EXISTS ... IN ( and closes
                // the previous one, while a positive key appends its value and a comma. For
                // example -1, 5, 7, -2, 9 yields one EXISTS for (5,7) and one for (9). Values
                // inside one group are ORed and groups are ANDed.
                if (tlFamily.GetAllCheckedNodes().Count == 1)
                {
                    List<TreeListNode> featureSelected = featuresFilterUserControl1.TlFeatures.GetAllCheckedNodes();
                    if (featureSelected.Count > 0)
                    {
                        int previewRootNodeKey = 0;
                        int currentRootNodeKey = 0;
                        foreach (TreeListNode node in featureSelected)
                        {
                            int node_key = (int)node.GetValue(colKeyId);
                            if (node_key < 0)
                            {
                                // A previous group is open, so its trailing comma is replaced by
                                // the two closing parentheses before the next group starts.
                                if (previewRootNodeKey != 0)
                                    select = select.Substring(0, select.Length - 1) + "))"; //replace the last comma
                                select = select + " AND EXISTS (SELECT ProductId FROM ProductFeatures PF WHERE PF.ProductId = P.ProductId AND PF.FeatureValueId IN (";
                                previewRootNodeKey = node_key;
                                continue;
                            }
                            else
                            {
                                currentRootNodeKey = node_key;
                                select = select + currentRootNodeKey + ",";
                            }
                        }

                        // Closes the last group the same way. This string surgery relies on each
                        // negative root coming before its positive children and having at least
                        // one child checked.
                        select = select.Substring(0, select.Length - 1) + "))"; //replace the last comma
                    }
                }

                // For editors placed directly on the main panel, each control's Tag is inserted
                // verbatim as the SQL column or expression. Checked combos become "Tag in (ids)"
                // and plain text editors become a LIKE on Tag.
                foreach (Control c in panelControlMainFilters.Controls)
                {
                    if (c is CheckedComboBoxEdit)
                    {                        
                        if ((c as CheckedComboBoxEdit).Properties.Items.GetCheckedValues().Count > 0)
                        {
                            string checkedItems = GetComboBoxCheckedItemValues(c);
                            if (checkedItems != String.Empty) select = select + " AND " + c.Tag + " in (" + checkedItems + ")";
                        }
                    }
                    else if (c is TextEdit)
                    {
                        // Spin editors are the price bounds already handled above, and popup
                        // container editors only display tree selections that are read from the
                        // trees themselves.
                        if (c is SpinEdit || c is PopupContainerEdit)
                            continue;
                        if (c.Name == "teBarcode")
                            continue;
                        if ((c as TextEdit).EditValue != null && (c as TextEdit).Text != String.Empty)
                        {
                            // The name is taken from the current parameter count, so each text
                            // filter gets a distinct name; with two parameters already added, the
                            // next is @Text2.
                            string parameterName = "@Text" + filterParameters.Count;
                            select = select + " AND " + c.Tag + " Like '%' + " + parameterName + " + '%'";
                            filterParameters.Add(new SqlParameter(parameterName, ((c as TextEdit).EditValue).ToString()));
                        }
                    }
                }

                // Only non-negative keys of the family tree are collected, and they are matched
                // against the product's subfamily id.
                if (tlFamily.GetAllCheckedNodes().Count > 0)
                {
                    string checkedItems = GetTreeListCheckItemValues(tlFamily);
                    if (checkedItems != String.Empty) select = select + " AND P.ProductSubfamilyId IN (" + checkedItems + ")";
                }
                if (tlLine.GetAllCheckedNodes().Count > 0)
                {
                    string checkedItems = GetTreeListCheckItemValues(tlLine);
                    // PL here is the ProducerLines alias of the product query; the PriceLists
                    // alias PL lives only inside the DECLARE subquery.
                    if (checkedItems != String.Empty) select = select + " AND PL.ProducerLineId IN (" + checkedItems + ")";
                }

                //ADVANCED FILTERS
                foreach (Control c in groupControlAdvancedFilters.Controls)
                {
                    // The advanced panel follows the same Tag rule as the main panel for its
                    // direct checked combos.
                    if (c is CheckedComboBoxEdit)
                    {
                        // Suppliers are matched through ProductSuppliers below rather than by a
                        // Tag column.
                        if (c == ccbeSupplier) continue;
                        if ((c as CheckedComboBoxEdit).Properties.Items.GetCheckedValues().Count > 0)
                        {
                            string checkedItems = GetComboBoxCheckedItemValues(c);
                            if (checkedItems != String.Empty) select = select + " AND " + c.Tag + " in (" + checkedItems + ")";
                        }
                    }
                    else if (c.Name == "panelProductAttributes")
                    {
                        // The attribute combos sit inside panelProductAttributes rather than
                        // directly on the group, so they are searched one level down.
                        foreach (Control c2 in panelProductAttributes.Controls)
                        {
                            if (c2 is CheckedComboBoxEdit)
                            {
                                if ((c2 as CheckedComboBoxEdit).Properties.Items.GetCheckedValues().Count > 0)
                                {
                                    string checkedItems = GetComboBoxCheckedItemValues(c2);
                                    if (checkedItems != String.Empty) select = select + " AND " + c2.Tag + " in (" + checkedItems + ")";
                                }
                            }
                        }
                    }
                }

                //Suppliers
                if (ccbeSupplier.Properties.Items.GetCheckedValues().Count > 0)
                {
                    // Keeps products linked to any checked supplier in ProductSuppliers.
                    string checkedSuppliers = GetComboBoxCheckedItemValues(ccbeSupplier);
                    if (checkedSuppliers != String.Empty) select = select + " AND P.ProductId IN " +
                                                                        " (SELECT ProductId FROM ProductSuppliers PSU WHERE PSU.SupplierId IN ( " + checkedSuppliers + " )) ";
                }

                //Execute SqlCommand and return products count
                select += " SELECT @@ROWCOUNT";
                // The final SELECT @@ROWCOUNT reports the rows inserted by whichever branch of the
                // IF ran, which is the count read below.
                SqlCommand sqlCommand = new SqlCommand(select, new SqlConnection(ConnectionString));
                // @RequestId scopes the deletes and inserts to this form's rows in the work
                // tables.
                sqlCommand.Parameters.AddWithValue("@RequestId", requestId);
                // DBNull makes @ContainerId IS NOT NULL false, so the product insert with all
                // filters runs; any container value switches to the container style copy.
                sqlCommand.Parameters.AddWithValue("@ContainerId", (gridLookUpEditContainer.EditValue == null) ? DBNull.Value : gridLookUpEditContainer.EditValue);
                // @StoreId is used by both the B2C price list lookup and the promotion subqueries.
                sqlCommand.Parameters.AddWithValue("@StoreId", BOApp.StoreId);
                // Filter parameters are added last. Their names (@Barcode, @SupplierProductCode,
                // @PriceGT, @PriceLT, @TextN) do not clash with the three fixed parameters.
                sqlCommand.Parameters.AddRange(filterParameters.ToArray());

                // Zero rows throws with a message, and the catch below turns that into a false
                // result, keeping the dialog open. Above 1000 rows the user is asked to confirm;
                // with 1500, @sum in the message becomes 1500, and Cancel throws, so the result is
                // also false.
                FilteredProductsCount = (int)DatabaseOperations.SqlExecuteScalar(sqlCommand);
                if (FilteredProductsCount == 0)
                {
                    throw new Exception(Resources.ProductsFilterMes1);
                }
                else if (FilteredProductsCount > 1000)
                {
                    if (
                        Messages.ShowMessageQuestionOKCancel(Resources.ProductsFilterMes2.Replace("@sum", FilteredProductsCount.ToString())) != DialogResult.OK)
                        throw new Exception(Resources.ProductsFilterMes3);
                }
                
            }
            catch (Exception ex)
            {
                // Every failure, including the two deliberate throws above, is reported here and
                // turned into false, so callers never see an exception.
                ErrorHandling.HandleException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Joins the keys of all checked nodes, read from colKeyId, with ", " and skips negative
        /// keys. Checked keys -3, 12, 40 give "12, 40", and an empty string means no usable node.
        /// The result is pasted directly into SQL IN lists by FilterProducts.
        /// </summary>
        private string GetTreeListCheckItemValues(DevExpress.XtraTreeList.TreeList treeList)
        {
            StringBuilder strBldr = new StringBuilder();

            foreach (TreeListNode treeListNode in treeList.GetAllCheckedNodes())
            {
                int node_key = (int)treeListNode.GetValue(colKeyId);                

                if (node_key < 0) //root node
                {
                    continue;
                }
                if (strBldr.Length != 0) strBldr.Append(", ");
                strBldr.Append(node_key);
            }
            return strBldr.ToString();
        }

        /// <summary>
        /// Works like GetTreeListCheckItemValues but collects the colName2 display text, skipping
        /// both root nodes and nodes whose text is null or empty. Checked nodes named "Red" and ""
        /// give "Red".
        /// </summary>
        private string GetTreeListCheckItemDisplayText(DevExpress.XtraTreeList.TreeList treeList)
        {
            StringBuilder strBldr = new StringBuilder();

            foreach (TreeListNode treeListNode in treeList.GetAllCheckedNodes())
            {
                string str = treeListNode.GetDisplayText(colName2);
                int node_key = (int)treeListNode.GetValue(colKeyId);

                if (node_key < 0) //root node
                {
                    continue;
                }
                else
                {
                    if (String.IsNullOrEmpty(str))
                    {
                        continue;
                    }
                    if (strBldr.Length != 0) strBldr.Append(", ");
                    strBldr.Append(str);
                }
            }
            return strBldr.ToString();
        }

        /// <summary>
        /// Collects the values of checked items in a CheckedComboBoxEdit. Int values below zero are
        /// skipped, strings are appended as they are with no quotes, and values of any other type
        /// are ignored. Checked values 4, -1, 9 give "4, 9". Callers pass only controls that are
        /// CheckedComboBoxEdit.
        /// </summary>
        private string GetComboBoxCheckedItemValues(Control control)
        {
            StringBuilder strBldr = new StringBuilder();

            foreach (CheckedListBoxItem checkedListBoxItem in ((control as CheckedComboBoxEdit).Properties.Items))
            {
                if (checkedListBoxItem.CheckState == CheckState.Checked)
                {
                    if (checkedListBoxItem.Value is int)
                    {
                        int item_value = (int)checkedListBoxItem.Value;
                        if (item_value < 0)
                        {
                            continue;
                        }
                        if (strBldr.Length != 0) strBldr.Append(", ");
                        strBldr.Append(item_value);
                    }
                    else if (checkedListBoxItem.Value is string)
                    {
                        string str = (string)checkedListBoxItem.Value;
                        if (strBldr.Length != 0) strBldr.Append(", ");
                        strBldr.Append(str);
                    }
                }
            }
            return strBldr.ToString();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Setting Cancel closes the modal dialog without filtering.
            DialogResult = DialogResult.Cancel;
        }

        private void ProductsFilterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An OK close hides the form as it closes; e.Cancel is never set, so no close is
            // blocked here.
            if (this.DialogResult == DialogResult.OK) this.Hide();
        }

        private void simpleButtonClearFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // Wrapped so an exception while resetting editors is reported instead of escaping
                // the click handler.
                ResetControls();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Subscribes c_KeyPress on every editor placed directly on the main panel and the advanced
        /// group, but not on editors nested one level deeper such as the attribute combos. Each
        /// call adds one more handler per editor, and Enter then runs the filter once per handler.
        /// </summary>
        private void UseEnterSearchMode()
        {
            foreach (Control c in panelControlMainFilters.Controls)
            {
                if (c is BaseEdit)
                {
                    c.KeyPress += new KeyPressEventHandler(c_KeyPress);
                }

            }
            foreach (Control c in groupControlAdvancedFilters.Controls)
            {
                if (c is BaseEdit)
                {
                    c.KeyPress += new KeyPressEventHandler(c_KeyPress);
                }

            }
        }

        private void c_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter converts to the carriage return character, which is the KeyChar an Enter
            // press produces.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
                GetSearchResult();
        }

        private void GetSearchResult()
        {
            // Uses the same result mapping as the OK button: success closes the dialog with OK and
            // failure keeps it open with None.
            if (FilterProducts()) this.DialogResult = System.Windows.Forms.DialogResult.OK;
            else this.DialogResult = System.Windows.Forms.DialogResult.None;
        }
        #endregion
    }
}
