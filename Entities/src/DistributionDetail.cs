/*
 * Gives an integer Weight to a store within one Distribution, optionally narrowed to a product
 * family; Distribution and Store are required, ProductFamily is not.
 */
namespace Entities.Entities;

public class DistributionDetail
{
    public int DistributionDetailId { get; set; }

    public int DistributionId { get; set; }

    public int StoreId { get; set; }

    public int? ProductFamilyId { get; set; }

    public int Weight { get; set; }

    public virtual Distribution Distribution { get; set; } = null!;

    public virtual ProductFamily? ProductFamily { get; set; }

    public virtual Store Store { get; set; } = null!;
}
