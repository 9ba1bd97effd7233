/*
 * A flat row for one product movement: store, time, a name, product id and quantity.
 */
namespace Entities.Entities;

public partial class WiproductMovementsView
{
    public int StoreId { get; set; }

    public DateTime MovementTime { get; set; }

    public string Name { get; set; } = null!;

    public string ProductId { get; set; } = null!;

    public decimal Quantity { get; set; }
}
