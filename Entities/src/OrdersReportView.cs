/*
 * Report row for one store order, carrying its creation time and the id, code and name of three
 * stores: the creating store, the delivery store and the destination store.
 */
using System;

namespace Entities.Entities
{
    public class OrdersReportView
    {
        public Guid StoreOrderId { get; set; }
        public DateTime CreateTime { get; set; }
        public string Name { get; set; }
        public int CreateStoreId { get; set; }
        public string StoreCode { get; set; }
        public string StoreName { get; set; }
        public int DeliveryStoreId { get; set; }
        public string DeliveryStoreCode { get; set; }
        public string DeliveryStoreName { get; set; }
        public int DestinationStoreId { get; set; }
        public string DestinationStoreCode { get; set; }
        public string DestinationStoreName { get; set; }
        /// <summary>
        /// Nullable, like the totals below, so a row may lack a certify time or totals.
        /// </summary>
        public DateTime? StoreCertifyTime { get; set; }
        public decimal? TotalQuantity { get; set; }
        public decimal? TotalValue { get; set; }
    }
}
