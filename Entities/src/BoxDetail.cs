/*
 * Integer quantity of one size within a box, with both the box and the size required.
 */
namespace Entities.Entities;

public partial class BoxDetail
{
    public int BoxDetailId { get; set; }

    public int BoxId { get; set; }

    public int SizeId { get; set; }

    public int Quantity { get; set; }

    public virtual Box Box { get; set; } = null!;

    public virtual Size Size { get; set; } = null!;
}
