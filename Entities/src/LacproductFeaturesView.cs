/*
 * Holds one product's feature values as strings; ProductId is nullable, and only DurationValue and
 * MaterialValue are declared non-null.
 */
namespace Entities.Entities;

public partial class LacproductFeaturesView
{
    public string? ProductId { get; set; }

    public string? GeometryValue { get; set; }

    public string DurationValue { get; set; } = null!;

    public string MaterialValue { get; set; } = null!;

    public string? PowerValue { get; set; }

    public string? AxisValue { get; set; }

    public string? CylinderValue { get; set; }
}
