/*
 * Declares the remote Givex calls as an XML-RPC.NET proxy interface: each attribute binds a C#
 * method to a remote method name, and the library's generated proxy sends the arguments in
 * parameter order. Because it extends IXmlRpcProxy, the proxy also carries the library's
 * connection settings, such as the endpoint URL.
 */
using CookComputing.XmlRpc;

namespace PromoEngine.Vouchers
{
    /// <summary>
    /// The Givex XML-RPC methods the voucher engine calls; each answer is the array of strings
    /// that GivexVoucherEngine maps by position.
    /// </summary>
    public interface IGivexProxy : IXmlRpcProxy
    {
        /// <summary>
        /// Amounts and totals are strings here, so the caller formats them as text before each
        /// call.
        /// </summary>
        [XmlRpcMethod("dc_906")]
        string[] Activate(string languageCode, string transactionCode, string userId, string password, string givexNumber, string amount,
            string securityCode, string governmentId, string totalCheckAmount, string bulkActivationSize, string comments);

        [XmlRpcMethod("dc_994")]
        string[] SecureBalance(string languageCode, string transactionCode, string userId, string password, string givexNumber,
            string securityCode, string programSpecificData);

        /// <summary>
        /// Parameters go out by position, so this order must match the remote method; reordering
        /// them silently changes what the server receives.
        /// </summary>
        [XmlRpcMethod("dc_901")]
        string[] SecureRedemption(string languageCode, string transactionCode, string userId, string password, string givexNumber, string amount,
            string securityCode, string totalCheckAmount, string sku, string voucherNumber, string couponRedeem, string redeemWithCashout,
            string programSpecificData, string comments);

        [XmlRpcMethod("dc_918")]
        string[] Reversal(string languageCode, string transactionCode, string userId, string password, string givexNumber, string amount, string comments);
    }
}
