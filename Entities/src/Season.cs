/*
 * Describes a season by code, type, year and optional dates, and links it to an optional
 * Seasonality through SeasonalityId and to many dependent records through collections. Each
 * collection starts as an empty list, so a newly built season can be added to without a null
 * check, although a setter can still replace a list with null.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Season
{
    public int SeasonId { get; set; }

    public string Code { get; set; }

    /// <summary>
    /// A byte limits SeasonType to 0–255.
    /// </summary>
    public byte SeasonType { get; set; }

    public short SeasonYear { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// StartDate, EndDate and SaleEndDate are independent nullable dates, and nothing here checks
    /// that they fall in order.
    /// </summary>
    public DateOnly? StartDate { get; set; }

    public DateOnly? EndDate { get; set; }

    public bool IsEnabled { get; set; }

    public DateOnly? SaleEndDate { get; set; }

    public int? SeasonalityId { get; set; }

    public virtual ICollection<BuyerPlan> BuyerPlans { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<DeliveryDocumentDetail> DeliveryDocumentDetails { get; set; } = new List<DeliveryDocumentDetail>();

    public virtual ICollection<Linkage> Linkages { get; set; } = new List<Linkage>();

    public virtual ICollection<ProductContainerDetail> ProductContainerDetails { get; set; } = new List<ProductContainerDetail>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; } = new List<PurchaseOrder>();

    public virtual ICollection<SeasonWeekTarget> SeasonWeekTargets { get; set; } = new List<SeasonWeekTarget>();

    public virtual ICollection<StoreClusterBudget> StoreClusterBudgets { get; set; } = new List<StoreClusterBudget>();

    public virtual ICollection<StoreClusterCapacity> StoreClusterCapacities { get; set; } = new List<StoreClusterCapacity>();

    public virtual ICollection<StoreOrderDetail> StoreOrderDetails { get; set; } = new List<StoreOrderDetail>();

    public virtual ICollection<StyleBarcode> StyleBarcodes { get; set; } = new List<StyleBarcode>();
    public virtual Seasonality Seasonality { get; set; }
}
