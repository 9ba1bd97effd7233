/*
 * Holds the reply to an Engage CRM voucher consume call: a success flag, result code, error text,
 * token expiry and TTL values, and a next-page token.
 */
using System;

namespace PromoEngine.Vouchers.Models.Engage
{
    public class EngageCRMConsumeVoucherResponse
    {
        public bool IsSuccessful { get; set; }
        public string AdditionalInfo { get; set; }

        public string ResultCode { get; set; }

        public string ErrorMessage { get; set; }

        public DateTime TokenExpiration { get; set; }

        public int? AuthTokenTTL { get; set; }

        public string AccessTokenTTL { get; set; }

        public string NextToken { get; set; }
    }
}
