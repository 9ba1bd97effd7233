/*
 * Pairs an order Guid with an order detail Guid and holds nothing else.
 */
namespace Entities.Entities;

public partial class TransferedOrderDetail
{
    public Guid OrderId { get; set; }

    public Guid OrderDetailId { get; set; }
}
