/*
 * Stores a decimal rate between a currency and a reference currency, both keyed by string id.
 */
namespace Entities.Entities;

public partial class CurrenciesRate
{
    public string CurrencyId { get; set; } = null!;

    public string RefCurrencyId { get; set; } = null!;

    public decimal Rate { get; set; }

    public virtual Currency Currency { get; set; } = null!;

    public virtual Currency RefCurrency { get; set; } = null!;
}
