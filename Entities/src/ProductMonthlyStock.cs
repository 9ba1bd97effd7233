/*
 * Monthly stock summary of one product in one company for a given year and month. It records
 * initial and final stock quantity and value, sell-in and sell-out quantity and value, and other
 * inbound and outbound quantities. Every figure may be null except AverageCost.
 */
using System;

namespace Entities.Entities
{
    public class ProductMonthlyStock
    {
        public int DateYear { get; set; }
        public int DateMonth { get; set; }
        public int CompanyId { get; set; }
        public string ProductId { get; set; }
        public Nullable<decimal> InitialStockQuantity { get; set; }
        public Nullable<decimal> InitialStockValue { get; set; }
        public Nullable<decimal> SellInQuantity { get; set; }
        public Nullable<decimal> SellInValue { get; set; }
        public Nullable<decimal> SellOutQuantity { get; set; }
        public Nullable<decimal> SellOutValue { get; set; }
        public Nullable<decimal> OtherInQuantity { get; set; }
        public Nullable<decimal> OtherOutQuantity { get; set; }
        public Nullable<decimal> FinalStockQuantity { get; set; }
        public Nullable<decimal> FinalStockValue { get; set; }
        /// <summary>
        /// Not nullable, unlike the other figures, so an unset value reads as 0.
        /// </summary>
        public decimal AverageCost { get; set; }
    }
}
