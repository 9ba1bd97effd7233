/*
 * ProductId and DiameterValue are nullable here, while MaterialValue and IndexValue are declared
 * non-null.
 */
namespace Entities.Entities;

public partial class LensProductFeaturesViewV3
{
    public string? ProductId { get; set; }

    public string? DiameterValue { get; set; }

    public string MaterialValue { get; set; } = null!;

    public string IndexValue { get; set; } = null!;
}
