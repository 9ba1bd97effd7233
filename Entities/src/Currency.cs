/*
 * Defines a currency by string id with its name, decimal-place count and enabled flag, and gathers
 * the records that point to it. Because a currency sits on both sides of CurrenciesRate, two
 * collections split the rates where it is the currency from those where it is the reference.
 * Movement is split the same way into ordinary and transaction currency. Each collection starts as
 * an empty list.
 */
using System.Collections.Generic;

namespace Entities.Entities;

/// <summary>
/// Currency: Valuta
/// </summary>
public partial class Currency
{
    public string CurrencyId { get; set; } = null!;

    public string Name { get; set; } = null!;

    /// <summary>
    /// A byte, so the count ranges from 0 to 255.
    /// </summary>
    public byte Decimals { get; set; }

    public bool IsEnabled { get; set; }

    public virtual ICollection<BuyerPlan> BuyerPlans { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<Country> Countries { get; set; } = new List<Country>();

    /// <summary>
    /// Rates where this currency is the converted side; the reference side has its own collection.
    /// </summary>
    public virtual ICollection<CurrenciesRate> CurrenciesRateCurrencies { get; set; } = new List<CurrenciesRate>();

    public virtual ICollection<CurrenciesRate> CurrenciesRateRefCurrencies { get; set; } = new List<CurrenciesRate>();

    public virtual ICollection<CurrencyDivision> CurrencyDivisions { get; set; } = new List<CurrencyDivision>();

    public virtual ICollection<EntranceGoodsOrderDetail> EntranceGoodsOrderDetails { get; set; } = new List<EntranceGoodsOrderDetail>();

    public virtual ICollection<Invoice> Invoices { get; set; } = new List<Invoice>();

    /// <summary>
    /// Paired with MovementTransactionCurrencies, since a movement carries two currency keys.
    /// </summary>
    public virtual ICollection<Movement> MovementCurrencies { get; set; } = new List<Movement>();

    public virtual ICollection<Movement> MovementTransactionCurrencies { get; set; } = new List<Movement>();

    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    public virtual ICollection<PriceList> PriceLists { get; set; } = new List<PriceList>();

    public virtual ICollection<PriceRule> PriceRules { get; set; } = new List<PriceRule>();

    public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; } = new List<PurchaseOrder>();

    public virtual ICollection<Voucher> Vouchers { get; set; } = new List<Voucher>();
}
