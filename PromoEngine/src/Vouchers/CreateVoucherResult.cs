/*
 * Declares CreateVoucherResult, a Result subclass that also carries a settable VoucherInfo.
 */
namespace PromoEngine.Vouchers
{
    public class CreateVoucherResult : Result
    {
        public VoucherInfo VoucherInfo { get; set; }

        public CreateVoucherResult()
        {
        }
    }
}
