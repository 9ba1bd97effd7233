/*
 * Defines a price list as an XPO row. It holds a unique code, a name, a free-text list type,
 * creation time and user, a currency, a VAT-inclusion flag, a nullable priority and a byte-valued
 * SizeRangePrice. Prices are kept in PriceListsDetails, not here. Those details, the change
 * history, delivery documents, purchase orders and B2B/B2C links are reached through association
 * collections that XPO fills from the referencing side.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class PriceLists : XPLiteObject
    {
        int fPriceListId;
        public PriceLists(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PriceListId
        {
            get { return fPriceListId; }
            set { SetPropertyValue<int>(nameof(PriceListId), ref fPriceListId, value); }
        }
        string fCode;
        /// <summary>
        /// The unique index makes the database reject a second list with the same Code at commit.
        /// </summary>
        [Indexed(Name = "IdxPriceLists_Code", Unique = true), Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        string fPriceListType;
        [Size(50)]
        public string PriceListType
        {
            get { return fPriceListType; }
            set { SetPropertyValue<string>(nameof(PriceListType), ref fPriceListType, value); }
        }
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        SecuritySystemUser fCreateUserId;
        [Association(@"PriceListsReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId
        {
            get { return fCreateUserId; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(CreateUserId), ref fCreateUserId, value); }
        }
        Currencies fCurrencyId;
        [Size(3), Association(@"PriceListsReferencesCurrencies")]
        public Currencies CurrencyId
        {
            get { return fCurrencyId; }
            set { SetPropertyValue<Currencies>(nameof(CurrencyId), ref fCurrencyId, value); }
        }
        /// <summary>
        /// Stored as a byte, so any value must fit in 0 through 255.
        /// </summary>
        byte fSizeRangePrice;
        public byte SizeRangePrice
        {
            get { return fSizeRangePrice; }
            set { SetPropertyValue<byte>(nameof(SizeRangePrice), ref fSizeRangePrice, value); }
        }
        bool fIsVatIncluded;
        public bool IsVatIncluded
        {
            get { return fIsVatIncluded; }
            set { SetPropertyValue<bool>(nameof(IsVatIncluded), ref fIsVatIncluded, value); }
        }
        /// <summary>
        /// Nullable, so a list can have no priority at all; any code that orders lists by it has to
        /// decide where null sorts.
        /// </summary>
        System.Nullable<int> fPriority;
        public System.Nullable<int> Priority
        {
            get { return fPriority; }
            set { SetPropertyValue<System.Nullable<int>>(nameof(Priority), ref fPriority, value); }
        }
        [Association(@"B2BPriceListsReferencesPriceLists")]
        public XPCollection<B2BPriceLists> B2BPriceListss { get { return GetCollection<B2BPriceLists>(nameof(B2BPriceListss)); } }
        [Association(@"B2CPriceListsReferencesPriceLists")]
        public XPCollection<B2CPriceLists> B2CPriceListss { get { return GetCollection<B2CPriceLists>(nameof(B2CPriceListss)); } }
        [Association(@"DeliveryDocumentsReferencesPriceLists")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection { get { return GetCollection<DeliveryDocuments>(nameof(DeliveryDocumentsCollection)); } }
        [Association(@"PriceListChangesReferencesPriceLists")]
        public XPCollection<PriceListChanges> PriceListChangesCollection { get { return GetCollection<PriceListChanges>(nameof(PriceListChangesCollection)); } }
        [Association(@"PriceListsDetailsReferencesPriceLists")]
        public XPCollection<PriceListsDetails> PriceListsDetailsCollection { get { return GetCollection<PriceListsDetails>(nameof(PriceListsDetailsCollection)); } }
        [Association(@"PurchaseOrdersReferencesPriceLists")]
        public XPCollection<PurchaseOrders> PurchaseOrdersCollection { get { return GetCollection<PurchaseOrders>(nameof(PurchaseOrdersCollection)); } }
        /// <summary>
        /// B2BPriceLists refers to PriceLists through two different properties, so two association
        /// names are needed. B2BPriceListss collects rows that point here through one property and
        /// B2BPriceListss1 through the other, and one row can appear in both.
        /// </summary>
        [Association(@"B2BPriceListsReferencesPriceLists1")]
        public XPCollection<B2BPriceLists> B2BPriceListss1 { get { return GetCollection<B2BPriceLists>(nameof(B2BPriceListss1)); } }

    }

}
