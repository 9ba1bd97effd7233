/*
 * Holds one page of an Engage CRM voucher list: status and error fields, token data, the vouchers
 * in Items, and the page number, size and count. Every property can be null, so any field missing
 * from the reply stays null.
 */
namespace PromoEngine.Vouchers.Models.Engage
{
    public class EngageCRMGetVoucherListAdvancedResponse
    {
        public bool? IsSuccessful { get; set; }
        public string AdditionalInfo { get; set; }

        public string ResultCode { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Unlike the consume reply, TokenExpiration is a string here and AccessTokenTTL is an
        /// int?, so values can't be copied between the two without conversion.
        /// </summary>
        public string TokenExpiration { get; set; }

        public int? AuthTokenTTL { get; set; }

        public int? AccessTokenTTL { get; set; }

        public string NextToken { get; set; }
        public EngageCRMVoucher[] Items { get; set; }
        public int? PageNumber { get; set; }
        public int? PageSize { get; set; }
        public int? Count { get; set; }
    }
}
