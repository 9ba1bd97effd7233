/*
 * Product feature values as strings, all nullable except MaterialValue. Unlike the earlier two
 * views, DurationValue may be null here.
 */
namespace Entities.Entities;

public partial class LacproductFeaturesViewV3
{
    public string? ProductId { get; set; }

    public string? BaseRadiusValue { get; set; }

    public string? PackagingValue { get; set; }

    public string? DurationValue { get; set; }

    public string? LensTypeValue { get; set; }

    public string? GeometryValue { get; set; }

    public string? DiameterValue { get; set; }

    public string MaterialValue { get; set; } = null!;
}
