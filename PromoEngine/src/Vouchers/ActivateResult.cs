/*
 * Declares ActivateResult, a Result subclass with no members of its own.
 */
namespace PromoEngine.Vouchers
{
    public class ActivateResult : Result
    {
        public ActivateResult() { }
    }
}
