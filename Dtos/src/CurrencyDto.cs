/*
 * Describes a currency by its string key, name, decimal-place count and enabled flag. It also
 * carries lists of the record types that refer to it, such as plans, countries, rates, orders,
 * invoices, price lists and vouchers.
 */
using System.Collections.Generic;

namespace Dtos;

public class CurrencyDto
{
    public string? CurrencyId { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// Stored as a byte, so the decimal-place count can only be 0 to 255.
    /// </summary>
    public byte Decimals { get; set; }

    public bool IsEnabled { get; set; }

    #region Navegation properties
    /// <summary>
    /// Every navigation list below starts as an empty list rather than null, so callers can add to
    /// it or loop over it at once; nothing in this class fills them.
    /// </summary>
    public List<BuyerPlanDto> BuyerPlans { get; set; } = new List<BuyerPlanDto>();

    public List<CountryDto> Countries { get; set; } = new List<CountryDto>();

    /// <summary>
    /// This list and the next have the same element type under two names, and they are filled
    /// separately; this class does not keep them in sync.
    /// </summary>
    public List<CurrenciesRateDto> CurrenciesRateCurrencies { get; set; } = new List<CurrenciesRateDto>();

    public List<CurrenciesRateDto> CurrenciesRateRefCurrencies { get; set; } = new List<CurrenciesRateDto>();

    public List<CurrencyDivisionDto> CurrencyDivisions { get; set; } = new List<CurrencyDivisionDto>();

    public List<EntranceGoodsOrderDetailDto> EntranceGoodsOrderDetails { get; set; } = new List<EntranceGoodsOrderDetailDto>();

    public List<InvoiceDto> Invoices { get; set; } = new List<InvoiceDto>();

    /// <summary>
    /// The two movement lists below also share one element type and are filled independently.
    /// </summary>
    public List<MovementDto> MovementCurrencies { get; set; } = new List<MovementDto>();

    public List<MovementDto> MovementTransactionCurrencies { get; set; } = new List<MovementDto>();

    public List<OrderDto> Orders { get; set; } = new List<OrderDto>();

    public List<PriceListDto> PriceLists { get; set; } = new List<PriceListDto>();

    public List<PriceRuleDto> PriceRules { get; set; } = new List<PriceRuleDto>();

    public List<PurchaseOrderDto> PurchaseOrders { get; set; } = new List<PurchaseOrderDto>();

    public List<VoucherDto> Vouchers { get; set; } = new List<VoucherDto>();
    #endregion
}
