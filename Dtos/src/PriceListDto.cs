/*
 * Describes a price list by code, name, type, currency, VAT flag and optional parent, plus nine
 * collections of related DTOs that start empty.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public partial class PriceListDto
{
    public int PriceListId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string PriceListType { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public string? CurrencyId { get; set; }

    /// <summary>
    /// Stored as a byte, not a bool, and the values it may take are not constrained here.
    /// </summary>
    public byte SizeRangePrice { get; set; }

    public bool IsVatIncluded { get; set; }

    public string? ExternalCode { get; set; }

    public int? ParentPriceListId { get; set; }

    public int? Priority { get; set; }

    /// <summary>
    /// Two lists of the same DTO type, held as distinct relations; items are not deduplicated
    /// across them.
    /// </summary>
    public List<B2bpriceListDto> B2bpriceListConsignmentPriceLists { get; set; } = new List<B2bpriceListDto>();

    public List<B2bpriceListDto> B2bpriceListPriceLists { get; set; } = new List<B2bpriceListDto>();

    public List<B2cpriceListDto> B2cpriceLists { get; set; } = new List<B2cpriceListDto>();

    public List<DeliveryDocumentDto> DeliveryDocuments { get; set; } = new List<DeliveryDocumentDto>();

    /// <summary>
    /// Holds the same type as this class. It is not derived from ParentPriceListId here, so the
    /// mapper must fill it.
    /// </summary>
    public List<PriceListDto> InverseParentPriceList { get; set; } = new List<PriceListDto>();

    public List<PriceListChangeDto> PriceListChanges { get; set; } = new List<PriceListChangeDto>();

    public List<PriceListsDetailDto> PriceListsDetails { get; set; } = new List<PriceListsDetailDto>();

    public List<PurchaseOrderDto> PurchaseOrders { get; set; } = new List<PurchaseOrderDto>();

    public List<ReportSubscriptionDto> ReportSubscriptions { get; set; } = new List<ReportSubscriptionDto>();
}
