/*
 * Return reason lookup with a required Name and Code, an IsEnabled flag and an optional link to a
 * movement Cause; movements, orders and order details refer back to it.
 */
namespace Entities.Entities;

public partial class ReturnProductReason
{
    public int ReturnProductReasonId { get; set; }

    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string? Type { get; set; }

    public int? MovementCauseId { get; set; }

    public bool IsEnabled { get; set; }

    public virtual Cause? MovementCause { get; set; }

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();
}
