/*
 * Request bodies for two Engage CRM calls: listing a loyalty card's vouchers and consuming one
 * voucher. Each is filled through its constructor and holds only strings.
 */
namespace PromoEngine.Vouchers.Models.Engage
{
    /// <summary>
    /// Body of the Engage CRM voucher list of a loyalty card
    /// </summary>
    public class EngageCRMGetVoucherListAdvancedRequest
    {
        public EngageCRMGetVoucherListAdvancedRequest(string loyaltyCardNumber, string accountNumber)
        {
            LoyaltyCardNumber = loyaltyCardNumber;
            AccountNumber = accountNumber;
        }

        public string LoyaltyCardNumber { get; set; }
        public string AccountNumber { get; set; }
    }

    /// <summary>
    /// Body of the Engage CRM voucher consumption
    /// </summary>
    public class EngageCRMConsumeVoucherRequest
    {
        /// <summary>
        /// The card number is the fourth argument but the fourth property is Notes, so positional
        /// calls must follow this signature, not the property order.
        /// </summary>
        public EngageCRMConsumeVoucherRequest(string accountNumber, string contactId, string notes, string loyaltyCardNumber, string voucherId)
        {
            AccountNumber = accountNumber;
            ContactId = contactId;
            Notes = notes;
            LoyaltyCardNumber = loyaltyCardNumber;
            VoucherId = voucherId;
        }

        public string AccountNumber { get; set; }
        /// <summary>
        /// The contact is a string here, so a Guid must be converted by the caller.
        /// </summary>
        public string ContactId { get; set; }
        public string Notes { get; set; }
        public string LoyaltyCardNumber { get; set; }
        public string VoucherId { get; set; }
    }
}
