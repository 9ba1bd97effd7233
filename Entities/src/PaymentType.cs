/*
 * Payment terms record by code and name, with installment count, spacing and first-payment delay.
 * It holds collections of the buyer plans, companies, contacts, invoices, orders and purchase
 * orders tied to it. The constructor starts all six collections empty.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class PaymentType
    {
        public PaymentType()
        {
            BuyerPlans = new List<BuyerPlan>();
            Companies = new List<Company>();
            Contacts = new List<Contact>();
            Invoices = new List<Invoice>();
            Orders = new List<Order>();
            PurchaseOrders = new List<PurchaseOrder>();
        }

        public int PaymentTypeId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// These schedule fields are short? and may all be null, so a reader must handle a missing
        /// value. The class itself derives no due dates from them.
        /// </summary>
        public short? Installments { get; set; }
        public short? DaysBetweenInstallments { get; set; }
        public string ExpiryType { get; set; }
        public short? FirstPaymentDays { get; set; }
        public string Eicode { get; set; }
        public string EipaymentReconciliationCode { get; set; }

        public virtual ICollection<BuyerPlan> BuyerPlans { get; set; }
        public virtual ICollection<Company> Companies { get; set; }
        public virtual ICollection<Contact> Contacts { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
        public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; }
    }
}
