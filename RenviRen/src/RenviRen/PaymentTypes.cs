/*
 * Maps a payment-terms record through DevExpress XPO. Each row has a database-generated integer
 * key, a unique code, a display name, and installment, first-payment and expiry settings. Each
 * setter goes through SetPropertyValue, so the owning Session records the change and writes it on
 * commit. The collections of companies, invoices, orders, contacts, purchase orders and buyer
 * plans are not assigned here; XPO fills them from the rows that reference this payment type.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    /// <summary>
    /// Derives from XPLiteObject, so it has no optimistic-lock or deferred-deletion columns, and
    /// deleting an object removes its row outright.
    /// </summary>
    public class PaymentTypes : XPLiteObject
    {
        int fPaymentTypeId;
        public PaymentTypes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) lets the database assign the integer on insert, so a new object holds 0 here
        /// until it has been saved.
        /// </summary>
        [Key(true)]
        public int PaymentTypeId
        {
            get { return fPaymentTypeId; }
            set { SetPropertyValue<int>(nameof(PaymentTypeId), ref fPaymentTypeId, value); }
        }
        string fCode;
        /// <summary>
        /// The unique index means a second row with the same Code is rejected by the database when
        /// the Session commits, not when this setter runs.
        /// </summary>
        [Indexed(Name = "IdxPaymentTypes_Code", Unique = true), Size(50)]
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
        string fType;
        [Size(2)]
        public string Type
        {
            get { return fType; }
            set { SetPropertyValue<string>(nameof(Type), ref fType, value); }
        }
        short fInstallments;
        public short Installments
        {
            get { return fInstallments; }
            set { SetPropertyValue<short>(nameof(Installments), ref fInstallments, value); }
        }
        short fDaysBetweenInstallments;
        public short DaysBetweenInstallments
        {
            get { return fDaysBetweenInstallments; }
            set { SetPropertyValue<short>(nameof(DaysBetweenInstallments), ref fDaysBetweenInstallments, value); }
        }
        string fExpiryType;
        [Size(2)]
        public string ExpiryType
        {
            get { return fExpiryType; }
            set { SetPropertyValue<string>(nameof(ExpiryType), ref fExpiryType, value); }
        }
        short fFirstPaymentDays;
        public short FirstPaymentDays
        {
            get { return fFirstPaymentDays; }
            set { SetPropertyValue<short>(nameof(FirstPaymentDays), ref fFirstPaymentDays, value); }
        }
        [Association(@"CompaniesReferencesPaymentTypes")]
        public XPCollection<Companies> CompaniesCollection { get { return GetCollection<Companies>(nameof(CompaniesCollection)); } }
        [Association(@"InvoicesReferencesPaymentTypes")]
        public XPCollection<Invoices> InvoicesCollection { get { return GetCollection<Invoices>(nameof(InvoicesCollection)); } }
        [Association(@"OrdersReferencesPaymentTypes")]
        public XPCollection<Orders> OrdersCollection { get { return GetCollection<Orders>(nameof(OrdersCollection)); } }
        /// <summary>
        /// Unlike the other associations in this class, this one has no name, so the reference on
        /// Contacts has to resolve to it without an explicit name.
        /// </summary>
        [Association]
        public XPCollection<Contacts> ContactsCollection { get { return GetCollection<Contacts>(nameof(ContactsCollection)); } }
        [Association(@"PurchaseOrdersReferencesPaymentTypes")]
        public XPCollection<PurchaseOrders> PurchaseOrdersCollection { get { return GetCollection<PurchaseOrders>(nameof(PurchaseOrdersCollection)); } }
        [Association(@"BuyerPlansReferencesPaymentTypes")]
        public XPCollection<BuyerPlans> BuyerPlansCollection { get { return GetCollection<BuyerPlans>(nameof(BuyerPlansCollection)); } }

        /// <summary>
        /// Returns Name unchanged, so callers get null for an object whose name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

}
