/*
 * One plan row: a box count of a product in a given color and box for a store; every reference is
 * required.
 */
namespace Entities.Entities;

public partial class PurchasePlanDetail
{
    public int PurchasePlanDetailId { get; set; }

    public int PurchasePlanId { get; set; }

    public string ProductId { get; set; } = null!;

    /// <summary>
    /// Kept apart from the parent plan's StoreId; nothing here makes the two equal.
    /// </summary>
    public int StoreId { get; set; }

    public int ColorId { get; set; }

    public int BoxId { get; set; }

    public int BoxQuantity { get; set; }

    public virtual Box Box { get; set; } = null!;

    public virtual Color Color { get; set; } = null!;

    public virtual Product Product { get; set; } = null!;

    public virtual PurchasePlan PurchasePlan { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
