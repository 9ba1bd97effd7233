/*
 * Holds one sale order's identifiers, date, client details and money amounts as plain settable
 * properties, with no validation or behaviour.
 */
using System;


namespace TelleRen.Reports
{
    public class SaleOrder
    {
        public System.Guid OrderId { get; set; }
        public int OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public string ClientName { get; set; }
        public decimal AdvanceRequiredValue { get; set; }
        public decimal AdvancePayedValue { get; set; }
        /// <summary>
        /// Kept as set by callers; nothing here derives it from the required and paid advance
        /// values.
        /// </summary>
        public decimal AdvanceRemainingValue { get; set; }
        public decimal TotalOrderValue { get; set; }
        public string PrescriptionType { get; set; }
        public string ClientFiscalCode { get; set; }
        public Guid ContactId { get; set; }
    }

}
