/*
 * Price list record by code, name and type, with currency, VAT flag and creator, arranged as a
 * tree through ParentPriceListId. It links to its detail rows, change history, purchase orders,
 * delivery documents, report subscriptions, and B2B and B2C lists. The constructor starts all nine
 * collections empty, so they are not null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public class PriceList
    {
        public PriceList()
        {
            B2bpriceListConsignmentPriceLists = new List<B2bpriceList>();
            B2bpriceListPriceLists = new List<B2bpriceList>();
            B2cpriceLists = new List<B2cpriceList>();
            DeliveryDocuments = new List<DeliveryDocument>();
            InverseParentPriceList = new List<PriceList>();
            PriceListChanges = new List<PriceListChange>();
            PriceListsDetails = new List<PriceListsDetail>();
            PurchaseOrders = new List<PurchaseOrder>();
            ReportSubscriptions = new List<ReportSubscription>();
        }

        public int PriceListId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string PriceListType { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// Nullable, so CreateUser may be absent.
        /// </summary>
        public Guid? CreateUserId { get; set; }
        public string CurrencyId { get; set; }
        public byte SizeRangePrice { get; set; }
        public bool IsVatIncluded { get; set; }
        public string ExternalCode { get; set; }
        /// <summary>
        /// Null for a top-level list; a child list appears in its parent's InverseParentPriceList
        /// collection.
        /// </summary>
        public int? ParentPriceListId { get; set; }

        public virtual SecuritySystemUser CreateUser { get; set; }
        public virtual Currency Currency { get; set; }
        public virtual PriceList ParentPriceList { get; set; }
        /// <summary>
        /// Two separate B2bpriceList collections, so price lists relate to B2B lists through two
        /// distinct links, each kept in its own collection.
        /// </summary>
        public virtual ICollection<B2bpriceList> B2bpriceListConsignmentPriceLists { get; set; }
        public virtual ICollection<B2bpriceList> B2bpriceListPriceLists { get; set; }
        public virtual ICollection<B2cpriceList> B2cpriceLists { get; set; }
        public virtual ICollection<DeliveryDocument> DeliveryDocuments { get; set; }
        public virtual ICollection<PriceList> InverseParentPriceList { get; set; }
        public virtual ICollection<PriceListChange> PriceListChanges { get; set; }
        public virtual ICollection<PriceListsDetail> PriceListsDetails { get; set; }
        public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; }
        public virtual ICollection<ReportSubscription> ReportSubscriptions { get; set; }
    }
}
