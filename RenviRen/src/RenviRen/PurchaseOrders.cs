/*
 * Stores the header of a purchase order as an XPO object keyed by a generated Guid. It links the
 * order to its supplier company, season, store, payment type, currency, type, state, acquisition
 * price list and buyer plan. It also keeps create, modify and send audit fields, three discount
 * values and an optional delivery window. Product lines hang below it through
 * PurchaseOrderProductsCollection. The only method overridden is AfterConstruction, and it adds
 * nothing to the base behaviour, so a new order starts with .NET defaults in every field.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class PurchaseOrders : XPLiteObject {
        /// <summary>
        /// Non-nullable, so an order that nobody stamps is saved with DateTime.MinValue. Callers
        /// must set CreateTime and ModifyTime themselves, because nothing in this class does it.
        /// </summary>
        private DateTime fCreateTime;
        /// <summary>
        /// A bare Guid rather than an associated object, so XPO does not check or load the user it
        /// names.
        /// </summary>
        private Guid fCreateUserId;
        private Companies fSupplierId;
        private Seasons fSeasonId;
        private Stores fStoreId;
        private string fName;
        private PaymentTypes fPaymentTypeId;
        private DateTime fPaymentDate;
        private Currencies fCurrencyId;
        private decimal fDiscount1;
        private decimal fDiscount2;
        private decimal fDiscount3;
        private DateTime? fDeliveryStartDate;
        private DateTime? fDeliveryEndDate;
        private PurchaseOrderTypes fPurchaseOrderTypeId;
        private PurchaseOrderStates fPurchaseOrderStateId;
        private PriceLists fAcquisitionPriceListId;
        private DateTime fModifyTime;
        private Guid fModifyUserId;
        private DateTime? fSentTime;
        private string fSentBy;
        private BuyerPlans fBuyerPlanId;
        private Guid fPurchaseOrderGuid;
        private bool fUseB2BRules;
        private Stores fCreateStoreId;
        private string fNotes;
        public PurchaseOrders(Session session) : base(session) { }
        /// <summary>
        /// Runs only for newly created objects, not for ones loaded from the database. Any default
        /// values for a new order would have to be set here, after the base call.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        public DateTime CreateTime {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        public Guid CreateUserId {
            get { return fCreateUserId; }
            set { SetPropertyValue<Guid>(nameof(CreateUserId), ref fCreateUserId, value); }
        }
        [Association(@"PurchaseOrdersReferencesCompanies")]
        public Companies SupplierId {
            get { return fSupplierId; }
            set { SetPropertyValue<Companies>(nameof(SupplierId), ref fSupplierId, value); }
        }
        [Association(@"PurchaseOrdersReferencesSeasons")]
        public Seasons SeasonId {
            get { return fSeasonId; }
            set { SetPropertyValue<Seasons>(nameof(SeasonId), ref fSeasonId, value); }
        }
        [Association(@"PurchaseOrdersReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Association(@"PurchaseOrdersReferencesPaymentTypes")]
        public PaymentTypes PaymentTypeId {
            get { return fPaymentTypeId; }
            set { SetPropertyValue<PaymentTypes>(nameof(PaymentTypeId), ref fPaymentTypeId, value); }
        }
        /// <summary>
        /// Unlike the delivery dates, this is not nullable, so an unset payment date is stored as
        /// DateTime.MinValue rather than as null.
        /// </summary>
        public DateTime PaymentDate {
            get { return fPaymentDate; }
            set { SetPropertyValue<DateTime>(nameof(PaymentDate), ref fPaymentDate, value); }
        }
        /// <summary>
        /// Size(3) applies to the column that stores the currency reference, so the key of
        /// Currencies has to fit in three characters.
        /// </summary>
        [Size(3)]
        [Association(@"PurchaseOrdersReferencesCurrencies")]
        public Currencies CurrencyId {
            get { return fCurrencyId; }
            set { SetPropertyValue<Currencies>(nameof(CurrencyId), ref fCurrencyId, value); }
        }
        /// <summary>
        /// Three independent decimal columns. This class applies no order, cap or combination to
        /// the three discounts, so how they add up is left to the code that reads them.
        /// </summary>
        public decimal Discount1 {
            get { return fDiscount1; }
            set { SetPropertyValue<decimal>(nameof(Discount1), ref fDiscount1, value); }
        }
        public decimal Discount2 {
            get { return fDiscount2; }
            set { SetPropertyValue<decimal>(nameof(Discount2), ref fDiscount2, value); }
        }
        public decimal Discount3 {
            get { return fDiscount3; }
            set { SetPropertyValue<decimal>(nameof(Discount3), ref fDiscount3, value); }
        }
        /// <summary>
        /// Both ends of the delivery window are nullable and are set independently. Nothing here
        /// checks that the start falls before the end.
        /// </summary>
        public DateTime? DeliveryStartDate {
            get { return fDeliveryStartDate; }
            set { SetPropertyValue<DateTime?>(nameof(DeliveryStartDate), ref fDeliveryStartDate, value); }
        }
        public DateTime? DeliveryEndDate {
            get { return fDeliveryEndDate; }
            set { SetPropertyValue<DateTime?>(nameof(DeliveryEndDate), ref fDeliveryEndDate, value); }
        }
        [Association(@"PurchaseOrdersReferencesPurchaseOrderTypes")]
        public PurchaseOrderTypes PurchaseOrderTypeId {
            get { return fPurchaseOrderTypeId; }
            set { SetPropertyValue<PurchaseOrderTypes>(nameof(PurchaseOrderTypeId), ref fPurchaseOrderTypeId, value); }
        }
        [Association(@"PurchaseOrdersReferencesPurchaseOrderStates")]
        public PurchaseOrderStates PurchaseOrderStateId {
            get { return fPurchaseOrderStateId; }
            set { SetPropertyValue<PurchaseOrderStates>(nameof(PurchaseOrderStateId), ref fPurchaseOrderStateId, value); }
        }
        [Association(@"PurchaseOrdersReferencesPriceLists")]
        public PriceLists AcquisitionPriceListId {
            get { return fAcquisitionPriceListId; }
            set { SetPropertyValue<PriceLists>(nameof(AcquisitionPriceListId), ref fAcquisitionPriceListId, value); }
        }
        public DateTime ModifyTime {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>(nameof(ModifyTime), ref fModifyTime, value); }
        }
        public Guid ModifyUserId {
            get { return fModifyUserId; }
            set { SetPropertyValue<Guid>(nameof(ModifyUserId), ref fModifyUserId, value); }
        }
        /// <summary>
        /// Null means the order has not been sent. SentBy has no Size attribute, so it gets XPO's
        /// default string length of 100.
        /// </summary>
        public DateTime? SentTime {
            get { return fSentTime; }
            set { SetPropertyValue<DateTime?>(nameof(SentTime), ref fSentTime, value); }
        }
        public string SentBy {
            get { return fSentBy; }
            set { SetPropertyValue<string>(nameof(SentBy), ref fSentBy, value); }
        }
        [Association(@"PurchaseOrdersReferencesBuyerPlans")]
        public BuyerPlans BuyerPlanId {
            get { return fBuyerPlanId; }
            set { SetPropertyValue<BuyerPlans>(nameof(BuyerPlanId), ref fBuyerPlanId, value); }
        }
        /// <summary>
        /// The primary key is a Guid generated by XPO because of Key(true). PurchaseOrderProducts
        /// rows refer back to an order through it.
        /// </summary>
        [Key(true)]
        public Guid PurchaseOrderGuid {
            get { return fPurchaseOrderGuid; }
            set { SetPropertyValue<Guid>(nameof(PurchaseOrderGuid), ref fPurchaseOrderGuid, value); }
        }
        public bool UseB2BRules {
            get { return fUseB2BRules; }
            set { SetPropertyValue<bool>(nameof(UseB2BRules), ref fUseB2BRules, value); }
        }
        /// <summary>
        /// This is a second reference to Stores, so it needs its own association name ending in 2.
        /// Otherwise XPO could not tell it apart from StoreId when pairing the collections on
        /// Stores.
        /// </summary>
        [Association(@"PurchaseOrdersReferencesStores2")]
        public Stores CreateStoreId {
            get { return fCreateStoreId; }
            set { SetPropertyValue<Stores>(nameof(CreateStoreId), ref fCreateStoreId, value); }
        }
        /// <summary>
        /// With no Size attribute, notes get the default string column length of 100 rather than
        /// unlimited text.
        /// </summary>
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
        [Association(@"PurchaseOrderProductsReferencesPurchaseOrders")]
        public XPCollection<PurchaseOrderProducts> PurchaseOrderProductsCollection { get { return GetCollection<PurchaseOrderProducts>(nameof(PurchaseOrderProductsCollection)); } }
    }
}
