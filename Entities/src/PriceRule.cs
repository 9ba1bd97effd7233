/*
 * Per-currency rule holding a value range, a rounding step and mode, and an offset; the class
 * applies none of them itself.
 */
namespace Entities.Entities
{
    public class PriceRule
    {
        public int PriceRuleId { get; set; }
        public string CurrencyId { get; set; }
        public decimal RangeStart { get; set; }
        public decimal RangeEnd { get; set; }
        public decimal RoundStep { get; set; }
        public string RoundMode { get; set; }
        public decimal Offset { get; set; }

        public virtual Currency Currency { get; set; }
    }
}
