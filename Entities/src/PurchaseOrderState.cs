/*
 * Order state lookup with a required Code and Name and an IsOpen flag, referenced by both buyer
 * plans and purchase orders.
 */
namespace Entities.Entities;

public partial class PurchaseOrderState
{
    public int PurchaseOrderStateId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public bool IsOpen { get; set; }

    public virtual ICollection<BuyerPlan> BuyerPlans { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; } = new List<PurchaseOrder>();
}
