/*
 * Row linking a purchase order product and style, by Guid, to ordered and arrived quantities.
 * Quantities are decimal here, and ArrivedDate is a date without time that stays null until set.
 */
using System;

namespace Entities.Entities
{
    public class OrderStylesView11710
    {
        public Guid? PurchaseOrderGuid { get; set; }
        public Guid PurchaseOrderProductGuid { get; set; }
        public string ProductId { get; set; }
        public int StyleId { get; set; }
        public Guid PurchaseOrderStyleGuid { get; set; }
        public decimal? OrderedQuantity { get; set; }
        public Guid? OrderDetailId { get; set; }
        public decimal? ArrivedQuantity { get; set; }
        public DateOnly? ArrivedDate { get; set; }
    }
}
