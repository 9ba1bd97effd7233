/*
 * Records a quantity of one BuyerPlanStyle for a store, which can be given directly by StoreId,
 * through a BuyerPlanStore, or both.
 */
namespace Entities.Entities;

public partial class BuyerPlanDetail
{
    public int BuyerPlanDetailId { get; set; }

    public int? StoreId { get; set; }

    public int BuyerPlanStyleId { get; set; }

    public int Quantity { get; set; }

    public int? BuyerPlansStoreId { get; set; }

    public virtual BuyerPlanStyle BuyerPlanStyle { get; set; } = null!;

    public virtual BuyerPlanStore? BuyerPlansStore { get; set; }

    public virtual Store? Store { get; set; }
}
