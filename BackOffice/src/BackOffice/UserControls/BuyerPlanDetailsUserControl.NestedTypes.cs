/*
 * Declares the types the buyer plan details control uses to pass product edits out and to describe
 * its product tab rows. ProductFieldChanged carries a BuyerPlanProductFieldChangedEventArgs naming
 * the plan line and the changed property. The snapshots hold figures that RefreshProductTab turns
 * into grid rows, and the two enums give each row its Kind.
 */
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using RenviRen;

namespace BackOffice.UserControls
{
    public partial class BuyerPlanDetailsUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// FieldName is the nameof of the BuyerPlanProducts property that changed, for example
        /// Quantity or Name.
        /// </summary>
        public sealed class BuyerPlanProductFieldChangedEventArgs : System.EventArgs
        {
            public BuyerPlanProductFieldChangedEventArgs(RenviRen.BuyerPlanProducts buyerPlanProduct, string fieldName)
            {
                this.BuyerPlanProduct = buyerPlanProduct;
                this.FieldName = fieldName;
            }

            public RenviRen.BuyerPlanProducts BuyerPlanProduct { get; }
            public string FieldName { get; }
        }

        /// <summary>
        /// Its members follow the identity table's column order: kind, label, current value,
        /// reference value, editable.
        /// </summary>
        public sealed class ProductIdentityRow
        {
            public BuyerPlanDetailsUserControl.ProductIdentityRowKind Kind { get; set; }
            public string PropertyName { get; set; }
            public object CurrentValue { get; set; }
            public string ReferenceValue { get; set; }
            public bool IsEditable { get; set; }
        }

        /// <summary>
        /// Its members follow the order table's column order: kind, label, current, other orders,
        /// advancement, planned, open to buy, editable.
        /// </summary>
        public sealed class OrderAdvancementRow
        {
            public BuyerPlanDetailsUserControl.OrderAdvancementRowKind Kind { get; set; }
            public string MetricName { get; set; }
            public decimal? CurrentOrderValue { get; set; }
            public decimal? OtherOrdersValue { get; set; }
            public decimal? AdvancementValue { get; set; }
            public decimal? PlannedValue { get; set; }
            public decimal? OpenToBuyValue { get; set; }
            public bool IsCurrentOrderEditable { get; set; }
        }

        /// <summary>
        /// Every figure defaults to 0, which is what the product tab shows when there is no planned
        /// row or no other orders.
        /// </summary>
        private sealed class OrderAdvancementSnapshot
        {
            public decimal PlannedSellInQuantity { get; set; }
            public decimal PlannedSellOutQuantity { get; set; }
            public decimal PlannedAcquisitionPrice { get; set; }
            public decimal PlannedSalePrice { get; set; }
            public decimal PlannedSellInValue { get; set; }
            public decimal PlannedSellOutValue { get; set; }
            public decimal OtherOrdersQuantity { get; set; }
            public decimal OtherOrdersAcquisitionPrice { get; set; }
            public decimal OtherOrdersSalePrice { get; set; }
        }

        /// <summary>
        /// These are nullable so a line with no linked product shows blank cells rather than 0.
        /// </summary>
        private sealed class ProductSalesSnapshot
        {
            public decimal? SellOutQuantity { get; set; }
            public decimal? SellOutValue { get; set; }
            public decimal? AverageSalePrice { get; set; }
        }

        /// <summary>
        /// Stored as an int in each row's Kind column and converted back in the grid handlers. The
        /// members follow the order in which RefreshProductTab adds the rows.
        /// </summary>
        public enum OrderAdvancementRowKind
        {
            SellInQuantity,
            AcquisitionPrice,
            SellInValue,
            SalePrice,
            SellOutQuantity,
            SellOutValue
        }

        /// <summary>
        /// Also stored as an int in the Kind column. The Code member is the one the editor checks
        /// always keep read-only.
        /// </summary>
        public enum ProductIdentityRowKind
        {
            Code,
            Name,
            Subfamily,
            ProducerLine
        }
    }
}
