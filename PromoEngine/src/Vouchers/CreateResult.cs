/*
 * Declares CreateResult, a Result subclass that also carries a settable Voucher.
 */
namespace PromoEngine.Vouchers
{
    public class CreateResult : Result
    {
        public Voucher Voucher { get; set; }

        public CreateResult()
        {
        }
    }
}
