/*
 * Whole-number Quantity of one Style for one ManufactureProduct; as an int, it cannot hold
 * fractions.
 */
namespace Entities.Entities;

public partial class ManufactureStyle
{
    public int ManufactureStyleId { get; set; }

    public int ManufactureProductId { get; set; }

    public int StyleId { get; set; }

    public int Quantity { get; set; }

    public virtual ManufactureProduct ManufactureProduct { get; set; } = null!;

    public virtual Style Style { get; set; } = null!;
}
