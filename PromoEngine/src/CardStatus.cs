/*
 * Card states with explicit numbers, so int conversions stay stable even if members are reordered.
 */
namespace PromoEngine
{
    public enum CardStatus
    {
        Active = 0,
        Inactive = 1,
        Invalid = 2
    }
}
