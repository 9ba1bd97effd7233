/*
 * Order type lookup with a required Code and Description, referenced by buyer plans, purchase
 * orders and store orders through three collections.
 */
namespace Entities.Entities;

public partial class PurchaseOrderType
{
    public int PurchaseOrderTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string Description { get; set; } = null!;

    public virtual ICollection<BuyerPlan> BuyerPlans { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; } = new List<PurchaseOrder>();

    public virtual ICollection<StoreOrder> StoreOrders { get; set; } = new List<StoreOrder>();
}
