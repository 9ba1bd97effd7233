/*
 * Assigns one store to a buyer plan with a weight and optional cluster and logistic store ids, and
 * nests that store's detail rows.
 */
using System.Collections.Generic;

namespace Dtos;

public class BuyerPlanStoreDto
{
    public int BuyerPlansStoreId { get; set; }

    public int BuyerPlanId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A short; it defaults to 0 when not set.
    /// </summary>
    public short WeightRatio { get; set; }

    public int? StoreClusterId { get; set; }

    public int? LogisticStoreId { get; set; }

    public List<BuyerPlanDetailDto> BuyerPlanDetails { get; set; } = new();
}
