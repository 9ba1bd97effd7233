/*
 * Handles the buyer plan details control's grid, pivot and editor events, and its disposal. Order
 * advancement edits are mapped by row kind onto currentBuyerPlanProduct, announced through
 * ProductFieldChanged and followed by RefreshProductTab. The other handlers sort sizes in the
 * detail pivot, format color display text and validate color rows. The bold labelFont is built on
 * first use and then shared by every later metric-name cell.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;

using TelleRen;
using RenviRen;

using XPO = DevExpress.Xpo;

namespace BackOffice.UserControls
{
    public partial class BuyerPlanDetailsUserControl : UserControl
    {
        private void gvOrderAdvancement_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gvOrderAdvancement.GetRow(e.RowHandle) as DataRowView;
            if (row == null)
            {
                return;
            }

            if (e.Column == colOrderMetricName)
            {
                // The bold font is derived from the first styled cell's font and cached, so later
                // metric-name cells reuse that one object instead of allocating a font per paint.
                e.Appearance.Font = labelFont ?? (labelFont = new Font(e.Appearance.Font, FontStyle.Bold));
            }
            else if (e.Column != colOrderCurrent)
            {
                // Every column other than the metric name and current order is greyed, marking it
                // as reference data.
                e.Appearance.ForeColor = Color.DimGray;
            }
            else if (!Convert.ToBoolean(row["IsCurrentOrderEditable"]))
            {
                // The current-order cell is greyed only when the row's IsCurrentOrderEditable flag
                // is false.
                e.Appearance.ForeColor = Color.DimGray;
            }
        }

        private void gvOrderAdvancement_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the current-order column writes back, and only while a product is loaded.
            if (e.Column != colOrderCurrent || currentBuyerPlanProduct == null)
            {
                return;
            }

            var row = gvOrderAdvancement.GetRow(e.RowHandle) as DataRowView;
            if (row == null)
            {
                return;
            }

            var kind = (OrderAdvancementRowKind)Convert.ToInt32(row["Kind"]);

            // A cleared cell leaves the product untouched and only refreshes the tab.
            if (Convert.IsDBNull(row["CurrentOrderValue"]))
            {
                RefreshProductTab();
                return;
            }

            switch (kind)
            {
                case OrderAdvancementRowKind.SellInQuantity:
                    // Quantity is an integer, so the decimal is rounded half away from zero: 12.5
                    // becomes 13, 12.4 becomes 12, -2.5 becomes -3.
                    currentBuyerPlanProduct.Quantity = Convert.ToInt32(Math.Round(Convert.ToDecimal(row["CurrentOrderValue"]), 0, MidpointRounding.AwayFromZero));
                    RaiseProductFieldChanged(nameof(BuyerPlanProducts.Quantity));
                    break;
                case OrderAdvancementRowKind.AcquisitionPrice:
                    currentBuyerPlanProduct.UnitCostVatExcluded = Convert.ToDecimal(row["CurrentOrderValue"]);
                    RaiseProductFieldChanged(nameof(BuyerPlanProducts.UnitCostVatExcluded));
                    break;
                case OrderAdvancementRowKind.SalePrice:
                    currentBuyerPlanProduct.UnitSalePriceVatIncluded = Convert.ToDecimal(row["CurrentOrderValue"]);
                    RaiseProductFieldChanged(nameof(BuyerPlanProducts.UnitSalePriceVatIncluded));
                    break;
            }

            // Kinds outside the switch reach this refresh without changing the product.
            RefreshProductTab();
        }

        private void RaiseProductFieldChanged(string fieldName)
        {
            // The field name comes from nameof, so it matches the product's property name.
            ProductFieldChanged?.Invoke(this, new BuyerPlanProductFieldChangedEventArgs(currentBuyerPlanProduct, fieldName));
        }

        private void pgDetail_CustomFieldSort(Object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field == this.fieldBPSizeCode)
                {
                    // Sizes are ordered by their SizeOrder value rather than by the displayed
                    // code; when the first index is negative the event is left unhandled and
                    // default sorting applies.
                    if (e.ListSourceRowIndex1 >= 0)
                    {
                        object oValue1 = e.GetListSourceColumnValue(e.ListSourceRowIndex1, "BuyerPlanStyleId.BuyerPlanSizeId.SizeId.SizeOrder");
                        object oValue2 = e.GetListSourceColumnValue(e.ListSourceRowIndex2, "BuyerPlanStyleId.BuyerPlanSizeId.SizeId.SizeOrder");
                        // Comparer.Default orders a null value before any non-null one.
                        e.Result = System.Collections.Comparer.Default.Compare(oValue1, oValue2);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while sorting are passed to ErrorHandling instead of
                // propagating out of the pivot's sort.
                ErrorHandling.HandleException(ex);
            }
        }

        private void pgDetail_ShownEditor(Object sender, PivotCellEditEventArgs e)
        {
            // The whole value is selected so that typing replaces it.
            e.Edit.SelectAll();
        }

        private void riglueColors_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            Colors _color = e.Value as Colors;
            if (_color != null)
            {
                // With a code the text is "Code - Name", with the name trimmed; otherwise the
                // untrimmed name alone. Values that are not Colors keep their default text.
                if (!String.IsNullOrEmpty(_color.Code))
                    e.DisplayText = _color.Code + " - " + _color.Name.Trim();
                else
                    e.DisplayText = _color.Name;
            }
        }

        private void sbAddColor_Click(object sender, EventArgs e)
        {

        }

        private void gvColors_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView gv = sender as GridView;
            int sRowHandle = e.RowHandle;
            string sColorCode = gv.GetRowCellValue(sRowHandle, "SupplierColorCode") as string;
            if (String.IsNullOrEmpty(sColorCode))
            {
                // An empty or missing supplier color code rejects the row and marks the column
                // with an error.
                e.Valid = false;
                gv.SetColumnError(gv.Columns["SupplierColorCode"], "Supplier Color Code cannot be empty!");
            }
        }

        private void gvColors_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default error prompt, leaving the column error from
            // ValidateRow as the feedback.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        protected override void Dispose(bool disposing)
        {
            // components is checked for null before it is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
