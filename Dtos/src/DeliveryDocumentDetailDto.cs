/*
 * One line of a delivery document, keyed by its own Guid and by the Guid of its parent document.
 * It holds a style id or a free-text article, quantities, prices, VAT rate and season data, plus
 * linked Sn records and two movement lists.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class DeliveryDocumentDetailDto
{
    public Guid DeliveryDocumentId { get; set; }

    public Guid DeliveryDocumentDetailsId { get; set; }

    /// <summary>
    /// StyleId is nullable and UnmanagedArticle is a string, so a line can name an article without
    /// any style id.
    /// </summary>
    public int? StyleId { get; set; }

    public string? UnmanagedArticle { get; set; }

    public decimal Quantity { get; set; }

    public decimal? Price { get; set; }

    /// <summary>
    /// Quantity and RevealedQuantity are required decimals while WorkRevealedQuantity is nullable.
    /// </summary>
    public decimal RevealedQuantity { get; set; }

    public decimal? WorkRevealedQuantity { get; set; }

    public decimal? Discount { get; set; }

    public decimal? GrossUnitValueVatExcluded { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    /// <summary>
    /// VatRate is a decimal here, unlike the float VatRate on the movement snapshot.
    /// </summary>
    public decimal? VatRate { get; set; }

    public Guid? StoreOrderDetailId { get; set; }

    public int? SeasonId { get; set; }

    public int? RowId { get; set; }

    public int? OriginalSeasonId { get; set; }

    public string? ExternalCode { get; set; }

    public bool? IsFreeOfCharge { get; set; }

    #region Navegation properties
    public List<DeliveryDocumentSnDto> DeliveryDocumentSns { get; set; } = new List<DeliveryDocumentSnDto>();

    public List<MovementDto> MovementDeliveryDocumentDetails { get; set; } = new List<MovementDto>();

    public List<MovementDto> MovementEntranceGoodsDeliveryDetails { get; set; } = new List<MovementDto>();
    #endregion
}
