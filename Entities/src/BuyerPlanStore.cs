/*
 * Assigns one store to a buyer plan with a short weight, an optional store cluster and an optional
 * second store, and collects the BuyerPlanDetail quantities for that assignment.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class BuyerPlanStore
{
    /// <summary>
    /// The key is spelled BuyerPlansStoreId, matching the nullable BuyerPlansStoreId on
    /// BuyerPlanDetail.
    /// </summary>
    public int BuyerPlansStoreId { get; set; }

    public int BuyerPlanId { get; set; }

    public int StoreId { get; set; }

    public short WeightRatio { get; set; }

    public int? StoreClusterId { get; set; }

    /// <summary>
    /// A second, optional Store link, so this row can hold two different stores: the required Store
    /// and LogisticStore.
    /// </summary>
    public int? LogisticStoreId { get; set; }

    public virtual BuyerPlan BuyerPlan { get; set; } = null!;

    public virtual ICollection<BuyerPlanDetail> BuyerPlanDetails { get; set; } = new List<BuyerPlanDetail>();

    public virtual Store? LogisticStore { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual StoreCluster? StoreCluster { get; set; }
}
