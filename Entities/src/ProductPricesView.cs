/*
 * Price row for one store, one product and one size-range index, holding the gross list price, the
 * list discount and the net list price as decimals.
 */
using System;

namespace Entities.Entities
{
    public class ProductPricesView
    {
        public int StoreId { get; set; }
        public string ProductId { get; set; }
        public byte SizeRangePrice { get; set; }
        public decimal GrossListPrice { get; set; }
        public Nullable<decimal> ListDiscount { get; set; }
        public Nullable<decimal> NetListPrice { get; set; }
        /// <summary>
        /// The promo price, promo discount and net promo price are nullable int, not decimal like
        /// the list price fields.
        /// </summary>
        public Nullable<int> GrossPromoPrice { get; set; }
        public Nullable<int> PromoDiscount { get; set; }
        public Nullable<int> NetPromoPrice { get; set; }
    }
}
