/*
 * Ties a product string id to a feature and one of its values through two int keys, under its own
 * integer key.
 */
namespace Dtos;

public partial class ProductFeatureDto
{
    public int ProductFeatureId { get; set; }

    public string ProductId { get; set; } = null!;

    public int FeatureValueId { get; set; }

    public int FeatureId { get; set; }
}
