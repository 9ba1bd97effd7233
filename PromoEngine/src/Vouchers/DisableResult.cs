/*
 * Disable outcome type that adds nothing to the base result.
 */
namespace PromoEngine.Vouchers
{
    public class DisableResult : Result
    {
    }
}
