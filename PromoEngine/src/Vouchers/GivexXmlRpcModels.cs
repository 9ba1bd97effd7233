/*
 * Plain property bags for the XML-RPC gift-certificate service: request shapes for balance,
 * activation, redemption and reversal, and matching response shapes. They hold no logic, and every
 * field is a string, including amounts and dates, which stay as text until the engine parses them.
 * GivexVoucherEngine fills the balance, activation and redemption responses from reply arrays by
 * position.
 */
using CookComputing.XmlRpc;

namespace PromoEngine.Vouchers
{
    /// <summary>
    /// Fields of a balance check request, each held as text.
    /// </summary>
    public class SecureBalanceRequest
    {
        public string LanguageCode { get; set; }
        public string TransactionCode { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string GivexNumber { get; set; }
        public string SecurityCode { get; set; }
        public string ProgramSpecificData { get; set; }
    }

    /// <summary>
    /// Filled from a balance reply. All twenty properties are set only when the reply has at least
    /// twenty elements; otherwise just TransactionCode, Result and CertificateBalance are set and
    /// the rest stay null.
    /// </summary>
    public class SecureBalanceResponse
    {
        public string TransactionCode { get; set; }
        /// <summary>
        /// Compared with ResultCode.OK, which is "0". The engine sends other values through
        /// ManageResponse, except "40" on balance checks.
        /// </summary>
        public string Result { get; set; }
        public string CertificateBalance { get; set; }
        public string PointsBalance { get; set; }
        /// <summary>
        /// The engine reads this only in yyyy-MM-dd form and ignores any other text.
        /// </summary>
        public string CertificateExpirationDate { get; set; }
        public string CurrencyCode { get; set; }
        public string MemberName { get; set; }
        public string ReceiptMessage { get; set; }
        public string LoyaltyBalance { get; set; }
        public string MemberTier { get; set; }
        public string ISOSerial { get; set; }
        public string Balance { get; set; }
        public string EffectiveDate { get; set; }
        public string ActivatingCurrencyCode { get; set; }
        public string OperatorMessageAndGovernmentID { get; set; }
        public string LockedAmount { get; set; }
        public string CardImageURL { get; set; }
        public string PreAuthBalance { get; set; }
        public string OrderType { get; set; }
        public string ProgramName { get; set; }
    }

    /// <summary>
    /// Activation request fields, with the amount held as text.
    /// </summary>
    public class ActivateRequest
    {
        public string LanguageCode { get; set; }
        public string TransactionCode { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string GivexNumber { get; set; }
        public string Amount { get; set; }
        public string TotalCheckAmount { get; set; }
        public string GovernmentID { get; set; }
        public string SecurityCode { get; set; }
        public string BulkActivationSize { get; set; }
        public string Comments { get; set; }
    }

    /// <summary>
    /// Filled from an activation reply. The last five properties stay null unless the reply has at
    /// least eight elements.
    /// </summary>
    public class ActivateResponse
    {
        public string TransactionCode { get; set; }
        public string Result { get; set; }
        /// <summary>
        /// On failure the engine uses this as the exception message when CertificateBalance is
        /// null. On success it becomes the voucher's TransactionNumber.
        /// </summary>
        public string GivexTransactionReference { get; set; }
        public string CertificateBalance { get; set; }
        public string CertificateExpirationDate { get; set; }
        public string ReceiptMessage { get; set; }
        public string ISOSerial { get; set; }
        public string Comments { get; set; }
    }

    /// <summary>
    /// Redemption request fields, all held as text.
    /// </summary>
    public class SecureRedemptionRequest
    {
        public string LanguageCode { get; set; }
        public string TransactionCode { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string GivexNumber { get; set; }
        public string Amount { get; set; }
        public string SecurityCode { get; set; }
        public string TotalCheckAmount { get; set; }
        public string SKU { get; set; }
        public string VoucherNumber { get; set; }
        public string CouponRedeem { get; set; }
        public string RedeemWithCashout { get; set; }
        public string ProgramSpecificData { get; set; }
        public string Comments { get; set; }
    }

    /// <summary>
    /// Filled from a redemption reply. All fifteen properties need at least fifteen elements;
    /// otherwise only the first three are set.
    /// </summary>
    public class SecureRedemptionResponse
    {
        public string TransactionCode { get; set; }
        public string Result { get; set; }
        public string GivexTransactionReference { get; set; }
        public string CertificateBalance { get; set; }
        public string CertificateExpirationDate { get; set; }
        public string ReceiptMessage { get; set; }
        public string PointsAdded { get; set; }
        public string PointsBalance { get; set; }
        public string DiscountAmount { get; set; }
        public string ISOSerial { get; set; }
        public string CouponReference { get; set; }
        public string CashRewardMessage { get; set; }
        public string ProgramSpecificData { get; set; }
        public string GovernmentID { get; set; }
        public string Comments { get; set; }
    }

    /// <summary>
    /// Reversal request fields. The engine's reversal calls pass the same transaction code and
    /// amount as the operation being undone.
    /// </summary>
    public class ReversalRequest
    {
        public string LanguageCode { get; set; }
        public string TransactionCode { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string GivexNumber { get; set; }
        public string Amount { get; set; }
        public string ProgramSpecificData { get; set; }
    }

    /// <summary>
    /// Reversal reply shape. The engine's reversal calls discard their reply rather than mapping it
    /// into this type.
    /// </summary>
    public class ReversalResponse
    {
        public string TransactionCode { get; set; }
        public string Result { get; set; }
        public string GivexTransactionReference { get; set; }
        public string CertificateBalance { get; set; }
        public string CertificateExpirationDate { get; set; }
        public string ReceiptMessage { get; set; }
        public string ISOSerial { get; set; }
        public string ProgramSpecificData { get; set; }
    }
}
