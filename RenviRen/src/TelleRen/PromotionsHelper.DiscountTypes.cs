/*
 * Declares, inside PromotionsHelper, an enum of nine two-letter discount type codes.
 */
namespace TelleRen
{
    public partial class PromotionsHelper
    {
        public enum DiscountTypes
        {
             /// <summary>
             /// Values are implicit, 0 to 8 in this order, so reordering changes each member's
             /// number.
             /// </summary>
             PR, PC, MA, MC, KT, KC, FP, FK, VC 
        }
    }
}
