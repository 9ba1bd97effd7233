/*
 * Defines a product type by Code and Name, plus an optional leader flag and a numeric coefficient.
 * Its collections list the products, buyer plan products and promotion details that refer to it,
 * and each starts out empty.
 */
namespace Entities.Entities;

public partial class ProductType
{
    public int ProductTypeId { get; set; }

    public string Name { get; set; } = null!;

    public bool? IsLeader { get; set; }

    /// <summary>
    /// Coefficient is a nullable float, so it is approximate binary floating point rather than an
    /// exact decimal.
    /// </summary>
    public float? Coefficient { get; set; }

    public string Code { get; set; } = null!;

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    public virtual ICollection<PromotionDetail> PromotionDetails { get; set; } = new List<PromotionDetail>();
}
