/*
 * A theme with a code and a name, which many products and buyer plan products refer to through the
 * two collections.
 */
namespace Entities.Entities;

public partial class Theme
{
    public int ThemeId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();
}
