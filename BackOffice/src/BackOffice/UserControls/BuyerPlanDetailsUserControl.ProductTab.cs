/*
 * Fills two grids on the product tab from the selected buyer plan product. One grid compares the
 * product's identity fields with a reference product, and the other compares the current order
 * with other orders, the season plan and recorded sales. RefreshProductTab rebuilds both
 * DataTables from scratch on each call, using resolver helpers that query the shared unitOfWork.
 * ChangeEditMode stores isInEditMode before refreshing, because the per-row editable flags are
 * read from it. Grid event handlers choose editors, display text and styles per row kind, and
 * write identity edits back to currentBuyerPlanProduct, which triggers another full refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BackOffice.Properties;
using Resources = BackOffice.Properties.Resources;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using RenviRen;
using System.Drawing;

namespace BackOffice.UserControls
{
    public partial class BuyerPlanDetailsUserControl : UserControl
    {
        #region Product tab methods
        /// <summary>
        /// Rebuilds both tables whenever the focused product, the edit mode or an identity value
        /// changes. Callers do not need to clear anything first, because old rows are discarded.
        /// </summary>
        public void RefreshProductTab()
        {
            // Returns before touching any table when either grid view does not exist yet, so calls
            // made before the views are created do nothing.
            if (gvProductIdentity == null || gvOrderAdvancement == null)
            {
                return;
            }

            try
            {
                // Rows are cleared before the null check, so the grids end up empty when no
                // product is focused. The finally block still rebinds them in that case.
                dtProductIdentity.Rows.Clear();
                dtOrderAdvancement.Rows.Clear();

                // With no product there is nothing to compare, so the Reference column is hidden
                // and the finally block binds the empty tables.
                if (currentBuyerPlanProduct == null)
                {
                    colProductIdentityReference.Visible = false;
                    return;
                }

                var referenceProduct = ResolveReferenceProduct(currentBuyerPlanProduct);
                // Identity fields are editable only in edit mode and only for a product with no
                // linked ProductId. Once a product record exists, its name, subfamily and producer
                // line are shown read-only.
                var isIdentityEditable = isInEditMode && currentBuyerPlanProduct.ProductId == null;

                // Each identity row holds the kind, a label, the current value, the reference
                // value and an editable flag, in that order. The Code row is always read-only, and
                // gvProductIdentity_ShowingEditor also blocks it.
                dtProductIdentity.Rows.Add(
                    (int)ProductIdentityRowKind.Code,
                    Resources.GeneralCode,
                    currentBuyerPlanProduct.Code ?? string.Empty,
                    referenceProduct?.Code ?? string.Empty,
                    false);
                dtProductIdentity.Rows.Add(
                    (int)ProductIdentityRowKind.Name,
                    Resources.GeneralName,
                    currentBuyerPlanProduct.Name ?? string.Empty,
                    referenceProduct?.Name ?? string.Empty,
                    isIdentityEditable);
                // For the subfamily and producer line rows, the current value is the entity object
                // itself, so the lookup editor can bind to it. The reference value is stored as
                // preformatted text because that column is never edited.
                dtProductIdentity.Rows.Add(
                    (int)ProductIdentityRowKind.Subfamily,
                    Resources.GeneralSubfamily,
                    currentBuyerPlanProduct.ProductSubfamilyId,
                    FormatSubfamily(referenceProduct?.ProductSubfamilyId),
                    isIdentityEditable);
                dtProductIdentity.Rows.Add(
                    (int)ProductIdentityRowKind.ProducerLine,
                    Resources.GeneralProducerLine,
                    currentBuyerPlanProduct.ProducerLineId,
                    FormatProducerLine(referenceProduct?.ProducerLineId),
                    isIdentityEditable);

                // The planning figures and other-order figures come from season planning and
                // sibling buyer plan products. Sell-out figures come from sales movements of the
                // linked product.
                var orderSnapshot = BuildOrderAdvancementSnapshot(currentBuyerPlanProduct);
                var salesSnapshot = LoadProductSalesSnapshot(currentBuyerPlanProduct);
                var quantity = (decimal)currentBuyerPlanProduct.Quantity;
                var unitCost = currentBuyerPlanProduct.UnitCostVatExcluded;
                var unitSalePrice = currentBuyerPlanProduct.UnitSalePriceVatIncluded;

                // Advancement is the ordered share of the plan in percent, and open-to-buy is what
                // remains after this order and the other orders. Example: quantity 30, planned
                // 120, other orders 50 gives advancement 30/120*100 = 25 and open-to-buy 120-30-50
                // = 40. A planned quantity of zero or less shows 0 instead of dividing.
                dtOrderAdvancement.Rows.Add(
                    (int)OrderAdvancementRowKind.SellInQuantity,
                    "SellIn Quantity (Ordered)",
                    quantity,
                    orderSnapshot.OtherOrdersQuantity,
                    orderSnapshot.PlannedSellInQuantity > 0m
                        ? quantity / orderSnapshot.PlannedSellInQuantity * 100m
                        : 0m,
                    orderSnapshot.PlannedSellInQuantity,
                    orderSnapshot.PlannedSellInQuantity - quantity - orderSnapshot.OtherOrdersQuantity,
                    isInEditMode);
                // Price rows have no advancement or open-to-buy, so those cells hold DBNull and
                // display as blank.
                dtOrderAdvancement.Rows.Add(
                    (int)OrderAdvancementRowKind.AcquisitionPrice,
                    "Acq. Price",
                    unitCost,
                    orderSnapshot.OtherOrdersAcquisitionPrice,
                    DBNull.Value,
                    orderSnapshot.PlannedAcquisitionPrice,
                    DBNull.Value,
                    isInEditMode);
                // The value row is derived, so it is never editable. The planned value falls back
                // to quantity times price when no positive planned value is stored. Example:
                // planned value 0, planned quantity 120 and price 8 give 960.
                dtOrderAdvancement.Rows.Add(
                    (int)OrderAdvancementRowKind.SellInValue,
                    "SellIn Value",
                    quantity * unitCost,
                    orderSnapshot.OtherOrdersQuantity * orderSnapshot.OtherOrdersAcquisitionPrice,
                    DBNull.Value,
                    orderSnapshot.PlannedSellInValue > 0m
                        ? orderSnapshot.PlannedSellInValue
                        : orderSnapshot.PlannedSellInQuantity * orderSnapshot.PlannedAcquisitionPrice,
                    DBNull.Value,
                    false);
                dtOrderAdvancement.Rows.Add(
                    (int)OrderAdvancementRowKind.SalePrice,
                    "Sale Price",
                    unitSalePrice,
                    orderSnapshot.OtherOrdersSalePrice,
                    DBNull.Value,
                    orderSnapshot.PlannedSalePrice,
                    DBNull.Value,
                    isInEditMode);
                // Sell-out rows show actual sales in the Current column and leave Other empty. A
                // null total becomes DBNull, so it renders blank rather than zero.
                dtOrderAdvancement.Rows.Add(
                    (int)OrderAdvancementRowKind.SellOutQuantity,
                    "SellOut Quantity",
                    salesSnapshot.SellOutQuantity.HasValue ? (object)salesSnapshot.SellOutQuantity.Value : DBNull.Value,
                    DBNull.Value,
                    DBNull.Value,
                    orderSnapshot.PlannedSellOutQuantity,
                    DBNull.Value,
                    false);
                dtOrderAdvancement.Rows.Add(
                    (int)OrderAdvancementRowKind.SellOutValue,
                    "SellOut Value",
                    salesSnapshot.SellOutValue.HasValue ? (object)salesSnapshot.SellOutValue.Value : DBNull.Value,
                    DBNull.Value,
                    DBNull.Value,
                    orderSnapshot.PlannedSellOutValue,
                    DBNull.Value,
                    false);

                // The Reference column is shown only when a reference product was resolved.
                colProductIdentityReference.Visible = referenceProduct != null;
            }
            finally
            {
                // The data sources are reset to null and then reassigned, so the grids rebind to
                // the refreshed tables. This runs even after the early return and when an
                // exception escapes the try block.
                gcProductIdentity.DataSource = null;
                gcOrderAdvancement.DataSource = null;
                gcProductIdentity.DataSource = dtProductIdentity;
                gcOrderAdvancement.DataSource = dtOrderAdvancement;
                gvProductIdentity.ViewCaption = "Product";
                gvOrderAdvancement.ViewCaption = "Orders Advancement";
                lcgProduct.Text = "Product";
                gcProductIdentity.RefreshDataSource();
                gcOrderAdvancement.RefreshDataSource();
                gvProductIdentity.RefreshData();
                gvOrderAdvancement.RefreshData();
            }
        }

        /// <summary>
        /// Posts any value still open in a cell editor of either grid, for example before the
        /// product is saved or switched. The null-conditional calls skip views that do not exist
        /// yet.
        /// </summary>
        public void CloseProductTabEditors()
        {
            gvProductIdentity?.CloseEditor();
            gvOrderAdvancement?.CloseEditor();
        }

        /// <summary>
        /// Applies edit mode to the colors, sizes and styles grids and the attribute, warehouse and
        /// image groups, then rebuilds the product tab.
        /// </summary>
        public void ChangeEditMode(bool isInEdit, BuyerPlanProducts focusedBPProduct, bool isProductCodeAutoGenerated)
        {
            // Stored first because RefreshProductTab and both ShowingEditor handlers read
            // isInEditMode.
            isInEditMode = isInEdit;

            gvColors.OptionsBehavior.Editable = isInEdit;
            gvColors.OptionsBehavior.ReadOnly = !isInEdit;
            gvColors.OptionsBehavior.AllowAddRows = isInEdit ? DefaultBoolean.True : DefaultBoolean.False;
            // Deleting color rows depends only on whether the focused product already has a
            // ProductId, not on edit mode. Deletion stays allowed for a product with no ProductId
            // even outside edit mode.
            gvColors.OptionsBehavior.AllowDeleteRows = focusedBPProduct?.ProductId != null ? DefaultBoolean.False : DefaultBoolean.True;

            gvSizes.OptionsBehavior.Editable = isInEdit;
            gvSizes.OptionsBehavior.ReadOnly = !isInEdit;

            // The styles grid is locked by default and unlocked only in edit mode when product
            // codes are not generated automatically.
            gvStyles.OptionsBehavior.Editable = false;

            if (isInEdit && !isProductCodeAutoGenerated)
            {
                gvStyles.OptionsBehavior.Editable = true;
            }

            // The attribute, warehouse and image sections can change only for a product being
            // created in edit mode, that is, one with no ProductId. This matches
            // isIdentityEditable in RefreshProductTab.
            var isNewProductEditable = isInEdit && focusedBPProduct?.ProductId == null;

            lcgAttributes.Enabled = isNewProductEditable;
            lcgCustomAttributes.Enabled = isNewProductEditable;
            lcgWarehouse.Enabled = isNewProductEditable;
            lcgImages.Enabled = isNewProductEditable;
            sbAddImage.Enabled = isNewProductEditable;
            sbDeleteImage.Enabled = isNewProductEditable;
            sbSetDefault.Enabled = isNewProductEditable;

            // Rebuilds the rows so their IsEditable and IsCurrentOrderEditable flags reflect the
            // new mode.
            RefreshProductTab();
        }

        /// <summary>
        /// Returns the product named by the linked season planning row's PreviousProductId. It
        /// returns null when there is no unit of work, no linked planning row or no previous
        /// product id.
        /// </summary>
        private Products ResolveReferenceProduct(BuyerPlanProducts buyerPlanProduct)
        {
            if (unitOfWork == null || buyerPlanProduct == null)
            {
                return null;
            }

            var linkedProduct = ResolveLinkedSeasonPlanningProduct(buyerPlanProduct);

            if (linkedProduct == null || string.IsNullOrWhiteSpace(linkedProduct.PreviousProductId))
            {
                return null;
            }

            return unitOfWork.GetObjectByKey<Products>(linkedProduct.PreviousProductId);
        }

        /// <summary>
        /// Starts from an all-default snapshot and fills the planned figures only when a planning
        /// row with the 'EBDG' metric is found. It fills the other-order figures only when sibling
        /// orders exist. Missing data therefore shows as zeros rather than failing.
        /// </summary>
        private OrderAdvancementSnapshot BuildOrderAdvancementSnapshot(BuyerPlanProducts buyerPlanProduct)
        {
            var snapshot = new OrderAdvancementSnapshot();

            if (unitOfWork == null || buyerPlanProduct == null)
            {
                return snapshot;
            }

            var linkedProduct = ResolveLinkedSeasonPlanningProduct(buyerPlanProduct);
            var plannedProduct = ResolvePlannedSeasonPlanningProduct(linkedProduct);

            if (plannedProduct != null)
            {
                snapshot.PlannedSellInQuantity = plannedProduct.SellInQuantity;
                snapshot.PlannedSellOutQuantity = plannedProduct.SellOutQuantity;
                snapshot.PlannedAcquisitionPrice = plannedProduct.AcquisitionPrice;
                snapshot.PlannedSalePrice = plannedProduct.SalePrice;
                snapshot.PlannedSellInValue = plannedProduct.SellInValue;
                snapshot.PlannedSellOutValue = plannedProduct.SellOutValue;
            }

            // The linked planning row is passed along so that products without a ProductId can
            // still be matched by previous product or by new-season code and name.
            var otherOrderProducts = ResolveOtherOrderProducts(buyerPlanProduct, linkedProduct);

            if (otherOrderProducts.Count == 0)
            {
                return snapshot;
            }

            // The other-order prices are averages weighted by quantity, so a large order counts
            // more than a small one.
            snapshot.OtherOrdersQuantity = otherOrderProducts.Sum(x => Convert.ToDecimal(x.Quantity));
            snapshot.OtherOrdersAcquisitionPrice = CalculateWeightedAverage(otherOrderProducts, x => x.UnitCostVatExcluded);
            snapshot.OtherOrdersSalePrice = CalculateWeightedAverage(otherOrderProducts, x => x.UnitSalePriceVatIncluded);

            return snapshot;
        }

        /// <summary>
        /// Finds the season planning row that points back to this buyer plan product. If several
        /// match, FindObject returns only one.
        /// </summary>
        private SeasonPlanningProducts ResolveLinkedSeasonPlanningProduct(BuyerPlanProducts buyerPlanProduct)
        {
            if (unitOfWork == null || buyerPlanProduct == null)
            {
                return null;
            }

            return unitOfWork.FindObject<SeasonPlanningProducts>(
                CriteriaOperator.Parse("BuyerPlanProductId = ?", buyerPlanProduct));
        }

        /// <summary>
        /// Totals sales of the linked product across all its styles, counting only movements that
        /// carry a receipt. A product without a ProductId, or with a blank ProductId value, gets an
        /// empty snapshot.
        /// </summary>
        private ProductSalesSnapshot LoadProductSalesSnapshot(BuyerPlanProducts buyerPlanProduct)
        {
            var snapshot = new ProductSalesSnapshot();

            if (unitOfWork == null || buyerPlanProduct?.ProductId == null)
            {
                return snapshot;
            }

            var productId = buyerPlanProduct.ProductId.ProductId;

            if (string.IsNullOrWhiteSpace(productId))
            {
                return snapshot;
            }

            // The query is built once and summed twice, and each Sum executes it separately.
            var salesMovements = unitOfWork.Query<Movements>()
                .Where(x => x.StyleId != null &&
                            x.StyleId.ProductId != null &&
                            x.StyleId.ProductId.ProductId == productId &&
                            x.ReceiptId != null);

            // Each value is cast to decimal? so the totals can come back as null.
            // RefreshProductTab turns a null total into DBNull.
            var sellOutQuantity = salesMovements.Select(x => (decimal?)x.Quantity).Sum();
            var sellOutValue = salesMovements.Select(x => (decimal?)x.NetRowValueVatIncluded).Sum();

            snapshot.SellOutQuantity = sellOutQuantity;
            snapshot.SellOutValue = sellOutValue;

            // The average is taken only when both totals exist and the quantity is non-zero, which
            // avoids dividing by zero. Example: value 300 over quantity 12 gives 25.
            if (sellOutQuantity.HasValue && sellOutQuantity.Value != 0m && sellOutValue.HasValue)
            {
                snapshot.AverageSalePrice = sellOutValue.Value / sellOutQuantity.Value;
            }

            return snapshot;
        }

        /// <summary>
        /// Picks the planning row with the 'EBDG' metric that holds the planned figures for the
        /// linked row. With a previous product id, it searches the same season planning by that id.
        /// Otherwise it uses the linked row itself if that row already has this metric, or else
        /// looks up the same SeasonPlanningProductId filtered to this metric.
        /// </summary>
        private SeasonPlanningProducts ResolvePlannedSeasonPlanningProduct(SeasonPlanningProducts linkedSeasonPlanningProduct)
        {
            if (linkedSeasonPlanningProduct == null || linkedSeasonPlanningProduct.SeasonPlanningId == null)
            {
                return null;
            }

            if (!string.IsNullOrWhiteSpace(linkedSeasonPlanningProduct.PreviousProductId))
            {
                return unitOfWork.FindObject<SeasonPlanningProducts>(
                    CriteriaOperator.Parse("SeasonPlanningId = ? AND PreviousProductId = ? AND Metric = 'EBDG'",
                        linkedSeasonPlanningProduct.SeasonPlanningId,
                        linkedSeasonPlanningProduct.PreviousProductId));
            }

            if (linkedSeasonPlanningProduct.Metric == "EBDG")
            {
                return linkedSeasonPlanningProduct;
            }

            return unitOfWork.FindObject<SeasonPlanningProducts>(
                CriteriaOperator.Parse("SeasonPlanningId = ? AND SeasonPlanningProductId = ? AND Metric = 'EBDG'",
                    linkedSeasonPlanningProduct.SeasonPlanningId,
                    linkedSeasonPlanningProduct.SeasonPlanningProductId));
        }

        /// <summary>
        /// Collects the other buyer plan products in the current plan's season that represent the
        /// same product, always excluding this one. It returns an empty array when the season, the
        /// product or, for products without a ProductId, the linked planning row is missing.
        /// </summary>
        private IList<BuyerPlanProducts> ResolveOtherOrderProducts(BuyerPlanProducts buyerPlanProduct, SeasonPlanningProducts linkedSeasonPlanningProduct)
        {
            if (unitOfWork == null || buyerPlanProduct == null || currentBuyerPlan?.SeasonId == null)
            {
                return Array.Empty<BuyerPlanProducts>();
            }

            // An existing product is matched directly on ProductId across all buyer plans of the
            // season.
            if (buyerPlanProduct.ProductId != null)
            {
                return new XPCollection<BuyerPlanProducts>(
                        unitOfWork,
                        CriteriaOperator.Parse("BuyerPlanId.SeasonId = ? AND ProductId = ? AND BuyerPlanProductId <> ?",
                            currentBuyerPlan.SeasonId,
                            buyerPlanProduct.ProductId,
                            buyerPlanProduct.BuyerPlanProductId))
                    .Cast<BuyerPlanProducts>()
                    .ToList();
            }

            if (linkedSeasonPlanningProduct == null)
            {
                return Array.Empty<BuyerPlanProducts>();
            }

            XPCollection<SeasonPlanningProducts> relatedPlanningProducts;

            // A product that is not created yet is matched through planning rows. These rows must
            // share its previous product id, or else its new-season code and name, and must be
            // linked to a different buyer plan product.
            if (!string.IsNullOrWhiteSpace(linkedSeasonPlanningProduct.PreviousProductId))
            {
                relatedPlanningProducts = new XPCollection<SeasonPlanningProducts>(
                    unitOfWork,
                    CriteriaOperator.Parse("SeasonPlanningId.SeasonId = ? AND PreviousProductId = ? AND BuyerPlanProductId Is Not Null AND BuyerPlanProductId.BuyerPlanProductId <> ?",
                        currentBuyerPlan.SeasonId,
                        linkedSeasonPlanningProduct.PreviousProductId,
                        buyerPlanProduct.BuyerPlanProductId));
            }
            else
            {
                // Null code and name are compared as empty strings on both sides through IsNull,
                // so two rows that both lack a code still match.
                var newSeasonProductCode = linkedSeasonPlanningProduct.NewSeasonProductCode ?? string.Empty;
                var newSeasonProductName = linkedSeasonPlanningProduct.NewSeasonProductName ?? string.Empty;

                relatedPlanningProducts = new XPCollection<SeasonPlanningProducts>(
                    unitOfWork,
                    CriteriaOperator.Parse("SeasonPlanningId.SeasonId = ? AND IsNull(NewSeasonProductCode, '') = ? AND IsNull(NewSeasonProductName, '') = ? AND BuyerPlanProductId Is Not Null AND BuyerPlanProductId.BuyerPlanProductId <> ?",
                        currentBuyerPlan.SeasonId,
                        newSeasonProductCode,
                        newSeasonProductName,
                        buyerPlanProduct.BuyerPlanProductId));
            }

            // Several planning rows can point to the same buyer plan product. Keeping one entry
            // per BuyerPlanProductId stops its quantity from being counted twice in the sums.
            return relatedPlanningProducts
                .Where(x => x.BuyerPlanProductId != null)
                .Select(x => x.BuyerPlanProductId)
                .GroupBy(x => x.BuyerPlanProductId)
                .Select(x => x.First())
                .ToList();
        }

        /// <summary>
        /// Returns the sum of price times quantity divided by the total quantity. Example: 10 units
        /// at 5 and 30 units at 7 give (50+210)/40 = 6.5.
        /// </summary>
        private static decimal CalculateWeightedAverage(IEnumerable<BuyerPlanProducts> buyerPlanProducts, Func<BuyerPlanProducts, decimal> selector)
        {
            var totalQuantity = buyerPlanProducts.Sum(x => Convert.ToDecimal(x.Quantity));

            // When the total quantity is zero or negative, the first product's price is returned
            // instead of dividing, and an empty sequence gives 0.
            if (totalQuantity <= 0m)
            {
                var firstProduct = buyerPlanProducts.FirstOrDefault();
                return firstProduct == null ? 0m : selector(firstProduct);
            }

            var weightedTotal = buyerPlanProducts.Sum(x => selector(x) * (decimal)x.Quantity);

            return weightedTotal / totalQuantity;
        }

        /// <summary>
        /// Shows the subfamily as "Code - Name", for example "A1 - Knit", or just the name when the
        /// code is blank. Null gives an empty string.
        /// </summary>
        private string FormatSubfamily(ProductSubfamilies subfamily)
        {
            if (subfamily == null)
            {
                return string.Empty;
            }

            return !string.IsNullOrWhiteSpace(subfamily.Code)
                ? subfamily.Code + " - " + subfamily.Name
                : subfamily.Name;
        }

        /// <summary>
        /// Uses the same "Code - Name" rule as FormatSubfamily, applied to producer lines.
        /// </summary>
        private string FormatProducerLine(ProducerLines producerLine)
        {
            if (producerLine == null)
            {
                return string.Empty;
            }

            return !string.IsNullOrWhiteSpace(producerLine.Code)
                ? producerLine.Code + " - " + producerLine.Name
                : producerLine.Name;
        }

        /// <summary>
        /// Allows an editor only in the Current column, in edit mode, on a row whose IsEditable
        /// flag is set and which is not the Code row.
        /// </summary>
        private void gvProductIdentity_ShowingEditor(object sender, CancelEventArgs e)
        {
            var row = gvProductIdentity.GetFocusedRow() as DataRowView;
            // When no row is focused, Convert.ToInt32(null) yields 0. The result does not matter,
            // because the row null check below cancels the edit.
            var rowKind = (ProductIdentityRowKind?)Convert.ToInt32(row?["Kind"]);

            e.Cancel = !(row != null &&
                         gvProductIdentity.FocusedColumn == colProductIdentityCurrent &&
                         rowKind != ProductIdentityRowKind.Code &&
                         isInEditMode &&
                         Convert.ToBoolean(row["IsEditable"]));
        }

        /// <summary>
        /// Chooses the editor for each identity row: lookups for subfamily and producer line, a
        /// memo for the name, and plain text otherwise. The lookups fall back to plain text when
        /// their repository item is null.
        /// </summary>
        private void gvProductIdentity_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != colProductIdentityCurrent)
            {
                return;
            }

            if (!(gvProductIdentity.GetRow(e.RowHandle) is DataRowView row))
            {
                return;
            }

            switch ((ProductIdentityRowKind)Convert.ToInt32(row["Kind"]))
            {
                case ProductIdentityRowKind.Subfamily:
                    e.RepositoryItem = rigleProductSubfamilies ?? (RepositoryItem)riteProductText;
                    break;
                case ProductIdentityRowKind.ProducerLine:
                    e.RepositoryItem = risleProductProducerLines ?? (RepositoryItem)riteProductText;
                    break;
                case ProductIdentityRowKind.Name:
                    e.RepositoryItem = rimeProductMemo;
                    break;
                default:
                    e.RepositoryItem = riteProductText;
                    break;
            }
        }

        /// <summary>
        /// The Current cells for subfamily and producer line hold entity objects, so they need
        /// formatted text. Other rows keep the grid's default text.
        /// </summary>
        private void gvProductIdentity_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!(gvProductIdentity.GetRow(gvProductIdentity.GetRowHandle(e.ListSourceRowIndex)) is DataRowView row))
            {
                return;
            }

            if (e.Column == colProductIdentityCurrent)
            {
                var kind = (ProductIdentityRowKind)Convert.ToInt32(row["Kind"]);

                if (kind == ProductIdentityRowKind.Subfamily)
                {
                    e.DisplayText = FormatSubfamily(row["CurrentValue"] as ProductSubfamilies);
                }
                else if (kind == ProductIdentityRowKind.ProducerLine)
                {
                    e.DisplayText = FormatProducerLine(row["CurrentValue"] as ProducerLines);
                }
            }
        }

        /// <summary>
        /// A cached bold font, created once from the first Name cell's font and reused on each
        /// later paint instead of allocating a new Font.
        /// </summary>
        private Font labelFont;

        /// <summary>
        /// Bolds the label column and greys out the reference column and any Current cell that
        /// cannot be edited.
        /// </summary>
        private void gvProductIdentity_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gvProductIdentity.GetRow(e.RowHandle) as DataRowView;

            if (row == null)
            {
                return;
            }

            if (e.Column == colProductIdentityName)
            {
                e.Appearance.Font = labelFont ?? (labelFont = new Font(e.Appearance.Font, FontStyle.Bold));
            }
            else if (e.Column == colProductIdentityReference ||
                     (e.Column == colProductIdentityCurrent && !Convert.ToBoolean(row["IsEditable"])))
            {
                e.Appearance.ForeColor = Color.DimGray;
            }
        }

        /// <summary>
        /// Writes an edited identity value back to currentBuyerPlanProduct, raises the change for
        /// that property name, and then rebuilds the tab.
        /// </summary>
        private void gvProductIdentity_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != colProductIdentityCurrent || currentBuyerPlanProduct == null)
            {
                return;
            }

            if (!(gvProductIdentity.GetRow(e.RowHandle) is DataRowView row))
            {
                return;
            }

            // The Code row is ignored because its cells never open an editor.
            switch ((ProductIdentityRowKind)Convert.ToInt32(row["Kind"]))
            {
                case ProductIdentityRowKind.Code:
                    break;
                case ProductIdentityRowKind.Name:
                    currentBuyerPlanProduct.Name = Convert.ToString(row["CurrentValue"]);
                    RaiseProductFieldChanged(nameof(BuyerPlanProducts.Name));
                    break;
                case ProductIdentityRowKind.Subfamily:
                    currentBuyerPlanProduct.ProductSubfamilyId = row["CurrentValue"] as ProductSubfamilies;
                    RaiseProductFieldChanged(nameof(BuyerPlanProducts.ProductSubfamilyId));
                    break;
                case ProductIdentityRowKind.ProducerLine:
                    currentBuyerPlanProduct.ProducerLineId = row["CurrentValue"] as ProducerLines;
                    RaiseProductFieldChanged(nameof(BuyerPlanProducts.ProducerLineId));
                    break;
            }

            // The rebuild recreates every row, so the handler must not use row after this point.
            RefreshProductTab();
        }

        /// <summary>
        /// Only the Current column of rows flagged IsCurrentOrderEditable can be edited, and only
        /// in edit mode. In edit mode these are the sell-in quantity, acquisition price and sale
        /// price rows.
        /// </summary>
        private void gvOrderAdvancement_ShowingEditor(object sender, CancelEventArgs e)
        {
            var row = gvOrderAdvancement.GetFocusedRow() as DataRowView;

            e.Cancel = !(row != null &&
                         gvOrderAdvancement.FocusedColumn == colOrderCurrent &&
                         isInEditMode &&
                         Convert.ToBoolean(row["IsCurrentOrderEditable"]));
        }

        /// <summary>
        /// Sell-in quantity uses an integer spin editor, and other Current cells use a decimal one.
        /// The sell-in row's advancement cell is drawn as a progress bar.
        /// </summary>
        private void gvOrderAdvancement_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (!(gvOrderAdvancement.GetRow(e.RowHandle) is DataRowView row))
            {
                return;
            }

            var rowKind = (OrderAdvancementRowKind)Convert.ToInt32(row["Kind"]);

            if (e.Column == colOrderCurrent)
            {
                e.RepositoryItem = rowKind == OrderAdvancementRowKind.SellInQuantity
                    ? riseInteger
                    : riseDecimal;
            }
            else if (e.Column == colOrderAdvancement && rowKind == OrderAdvancementRowKind.SellInQuantity)
            {
                e.RepositoryItem = ripbAdvancement;
            }
        }

        /// <summary>
        /// Advancement shows as a whole percentage, for example 25.0 as "25%", and DBNull shows
        /// blank.
        /// </summary>
        private void gvOrderAdvancement_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!(gvOrderAdvancement.GetRow(gvOrderAdvancement.GetRowHandle(e.ListSourceRowIndex)) is DataRowView row))
            {
                return;
            }

            if (e.Column == colOrderAdvancement)
            {
                if (row["AdvancementValue"] == DBNull.Value)
                {
                    e.DisplayText = string.Empty;
                }
                else
                {
                    e.DisplayText = string.Format("{0:N0}%", Convert.ToDecimal(row["AdvancementValue"]));
                }

                return;
            }

            // Only the numeric value columns are reformatted here, and any other column keeps its
            // default text.
            if (e.Column != colOrderCurrent && e.Column != colOrderOther && e.Column != colOrderPlanned && e.Column != colOrderOpenToBuy)
            {
                return;
            }

            decimal? decimalValue = null;

            if (e.Value != null && e.Value != DBNull.Value)
            {
                decimalValue = Convert.ToDecimal(e.Value);
            }

            if (!decimalValue.HasValue)
            {
                e.DisplayText = string.Empty;
                return;
            }

            var rowKind = (OrderAdvancementRowKind)Convert.ToInt32(row["Kind"]);
            // Quantity rows use N0 and money rows use N2 with the current culture. For example,
            // 1234.56 shows as "1,235" or "1,234.56" under en-US.
            var useIntegerFormat = rowKind == OrderAdvancementRowKind.SellInQuantity || rowKind == OrderAdvancementRowKind.SellOutQuantity;

            e.DisplayText = useIntegerFormat
                ? decimalValue.Value.ToString("N0")
                : decimalValue.Value.ToString("N2");
        }
        #endregion
    }
}
