/*
 * Holds one style line of a goods entrance: document and revealed quantities with working copies,
 * costs in order and store currency with the exchange rate, and several price fields (recommended,
 * acquisition, sale, list gross, discount and net). It links to the purchase order style, season,
 * order currency, the Sn entries and the movements produced from the line.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class EntranceGoodsOrderDetail
{
    public int StyleId { get; set; }

    public int? PurchaseOrderId { get; set; }

    public string? OrderCurrencyId { get; set; }

    /// <summary>
    /// Order cost, exchange rate and store cost are stored side by side; nothing in this class
    /// derives one from the others, so whoever sets them must keep them consistent.
    /// </summary>
    public decimal? OrderCurrencyCost { get; set; }

    public decimal? ExchangeRate { get; set; }

    public decimal? StoreCurrencyCost { get; set; }

    public decimal DocumentQuantity { get; set; }

    public decimal RevealedQuantity { get; set; }

    public decimal? WorkDocumentQuantity { get; set; }

    public decimal? WorkRevealedQuantity { get; set; }

    /// <summary>
    /// The purchase order style is held both as this int, which matches the PurchaseOrderStyle
    /// navigation by name, and as PurchaseOrderStyleGuid, which has no navigation here.
    /// </summary>
    public int? PurchaseOrderStyleId { get; set; }

    public Guid EntranceGoodsId { get; set; }

    public Guid EntranceGoodsOrderDetailId { get; set; }

    public int? SeasonId { get; set; }

    public decimal? RecommendedPrice { get; set; }

    public decimal? AcquisitionPrice { get; set; }

    public decimal? SalePrice { get; set; }

    public decimal? SalePriceDiscount { get; set; }

    public decimal? AcquisitionPriceVatExcluded { get; set; }

    public int? RowNumber { get; set; }

    public Guid? PurchaseOrderStyleGuid { get; set; }

    /// <summary>
    /// List gross price, discount and net price are separate stored values; no formula between them
    /// is applied in this class.
    /// </summary>
    public decimal? ListGrossPriceVatExcluded { get; set; }

    public decimal? ListDiscount { get; set; }

    public decimal? ListNetPriceVatExcluded { get; set; }

    public decimal? B2bdiscount { get; set; }

    public bool? IsModified { get; set; }

    public DateTime? AcquisitionPriceProcessTime { get; set; }

    public virtual ICollection<EntranceGoodsOrderSn> EntranceGoodsOrderSns { get; set; } = new List<EntranceGoodsOrderSn>();

    public virtual EntranceGood EntranceGoods { get; set; } = null!;

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    /// <summary>
    /// Keyed by the string OrderCurrencyId, not by an int.
    /// </summary>
    public virtual Currency? OrderCurrency { get; set; }

    public virtual PurchaseOrderStyle? PurchaseOrderStyle { get; set; }

    public virtual Style Style { get; set; } = null!;
}
