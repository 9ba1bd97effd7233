/*
 * Carries one buyer plan as a plain mutable object with no behaviour: related records appear as
 * bare ids, and three lists nest its products, stores and purchase orders. The lists start empty,
 * so callers can add to them without a null check. Name is non-nullable in type but holds null
 * until it is assigned, because null! only silences the compiler warning.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class BuyerPlanDto
{
    public int BuyerPlanId { get; set; }

    public int CompanyId { get; set; }

    public string Name { get; set; } = null!;

    public int? SeasonId { get; set; }

    public int? ProducerId { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public int? OrderTypeId { get; set; }

    public int? SupplierId { get; set; }

    public DateTime? DeliveryStartDate { get; set; }

    public DateTime? DeliveryEndDate { get; set; }

    /// <summary>
    /// Holds a calendar date with no time of day, unlike the DateTime fields around it.
    /// </summary>
    public DateOnly? CertifyTime { get; set; }

    public Guid? CertifyUserId { get; set; }

    public int? PurchaseOrderTypeId { get; set; }

    public int? PaymentTypeId { get; set; }

    public DateTime? PaymentDate { get; set; }

    public string? CurrencyId { get; set; }

    public bool UseSizeMultiplier { get; set; }

    public int? ClusterCategoryId { get; set; }

    public int? PurchaseOrderStateId { get; set; }

    public int? CarrierId { get; set; }

    public string? DeliveryTerm { get; set; }

    public Guid? Designer { get; set; }

    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new();

    public List<BuyerPlanStoreDto> BuyerPlanStores { get; set; } = new();

    public List<PurchaseOrderDto> PurchaseOrders { get; set; } = new();
}
