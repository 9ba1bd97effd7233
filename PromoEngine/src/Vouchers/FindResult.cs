/*
 * Declares FindResult, a Result subclass that also carries a settable Voucher.
 */
namespace PromoEngine.Vouchers
{
    public class FindResult : Result
    {
        public Voucher Voucher { get; set; }

        public FindResult()
        {
        }
    }
}
