/*
 * Redeem outcome that also carries the resulting voucher.
 */
namespace PromoEngine.Vouchers
{
    public class RedeemResult : Result
    {
        public Voucher Voucher { get; set; }

    }
}
