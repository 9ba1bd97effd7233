namespace PromoEngine.Vouchers
{
    public static class ResultCode
    {
        /// <summary>
        /// All requests with a result code of 0 were successfully processed.
        /// </summary>
        public static readonly string OK = "0";

        /// <summary>
        /// Returned only if the starting amount is less than the minimum amount set for the certificate.
        /// </summary>
        public static readonly string INVALID_AMT_LT_MIN = "10";

        /// <summary>
        /// Returned only if the starting amount is more than the maximum amount set for the certificate.
        /// </summary>
        public static readonly string INVALID_AMT_GT_MIN = "11";

        /// <summary>
        /// Returned for SecureRedemption method only, if the redemption amount is negative or zero.
        /// </summary>
        public static readonly string INVALID_AMT = "12";

        /// <summary>
        /// Returned only if the total check amount is the  sum of the  certificate amounts does not equal the indicated amount.
        /// </summary>
        public static readonly string INCORRECT_AMT = "13";

        /// <summary>
        /// Returned only if the voucher is in an unauthorized status like spent.
        /// </summary>
        public static readonly string CERTIFICATE_IS_NOT_ACTIVE = "40";
    }
}
