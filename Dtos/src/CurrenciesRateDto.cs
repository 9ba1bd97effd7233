/*
 * Pairs two currency ids with a decimal Rate between them.
 */
namespace Dtos
{
    public class CurrenciesRateDto
    {
        public string CurrencyId { get; set; } = null!;

        public string RefCurrencyId { get; set; } = null!;

        public decimal Rate { get; set; }
    }
}
