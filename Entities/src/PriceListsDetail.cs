/*
 * Price of one product in one price list, with previous price, discount, net price and external
 * code. It implements IModifyTime, and ModifyTime stays null until set.
 */
using System;

namespace Entities.Entities
{
    public class PriceListsDetail : IModifyTime
    {
        public int PriceListDetailId { get; set; }
        public int PriceListId { get; set; }
        public string ProductId { get; set; }
        public decimal? PreviousPrice { get; set; }
        public decimal Price { get; set; }
        public decimal? Discount { get; set; }
        public DateTime? ModifyTime { get; set; }
        public decimal? NetPrice { get; set; }
        public string ExternalCode { get; set; }

        public virtual PriceList PriceList { get; set; }
        public virtual Product Product { get; set; }
    }
}
