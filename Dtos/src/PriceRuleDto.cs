/*
 * Holds a currency, a decimal range bounded by RangeStart and RangeEnd, a rounding mode string, a
 * round step and an offset.
 */
namespace Dtos;

public partial class PriceRuleDto
{
    public int PriceRuleId { get; set; }

    public string CurrencyId { get; set; } = null!;

    public decimal RangeStart { get; set; }

    public decimal RangeEnd { get; set; }

    public string RoundMode { get; set; } = null!;

    public decimal RoundStep { get; set; }

    public decimal Offset { get; set; }
}
