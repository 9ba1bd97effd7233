/*
 * Holds one row of a delivery document: the item (by StyleId or by UnmanagedArticle text), its
 * quantities, prices, discount and VAT data, plus season and row numbers. Through navigation
 * references it links to its parent document, its DeliveryDocumentSn entries, the movements that
 * point at it, its season, store-order row and style.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class DeliveryDocumentDetail
{
    public int? StyleId { get; set; }

    public string? UnmanagedArticle { get; set; }

    public decimal Quantity { get; set; }

    public decimal? Price { get; set; }

    public decimal RevealedQuantity { get; set; }

    public decimal? WorkRevealedQuantity { get; set; }

    public decimal? Discount { get; set; }

    public decimal? GrossUnitValueVatExcluded { get; set; }

    public Guid DeliveryDocumentId { get; set; }

    public Guid DeliveryDocumentDetailsId { get; set; }

    public Guid? StoreOrderDetailId { get; set; }

    public int? SeasonId { get; set; }

    public int? RowId { get; set; }

    public int? OriginalSeasonId { get; set; }

    public string? ExternalCode { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? VatRate { get; set; }

    public bool? IsFreeOfCharge { get; set; }

    /// <summary>
    /// Required, like DeliveryDocumentId; the null! initializer only silences the nullable check,
    /// so the reference stays null until it is assigned or loaded.
    /// </summary>
    public virtual DeliveryDocument DeliveryDocument { get; set; } = null!;

    public virtual ICollection<DeliveryDocumentSn> DeliveryDocumentSns { get; set; } = new List<DeliveryDocumentSn>();

    /// <summary>
    /// Two separate Movement collections point at this row through two different relationships;
    /// keep them apart when attaching movements.
    /// </summary>
    public virtual ICollection<Movement> MovementDeliveryDocumentDetails { get; set; } = new List<Movement>();

    public virtual ICollection<Movement> MovementEntranceGoodsDeliveryDetails { get; set; } = new List<Movement>();

    public virtual Season? Season { get; set; }

    public virtual StoreOrderDetail? StoreOrderDetail { get; set; }

    public virtual Style? Style { get; set; }
}
