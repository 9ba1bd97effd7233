/*
 * A unit of measure with a code, a name and a DecimalPlaces count, used by products and buyer plan
 * products.
 */
namespace Entities.Entities;

public partial class UnitsOfMeasure
{
    public int UnitOfMeasureId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int DecimalPlaces { get; set; }

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();
}
