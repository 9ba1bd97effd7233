/*
 * Flat list of one style's product features, each kept as optional text keyed by the integer
 * StyleId.
 */
namespace Entities.Entities;

public partial class ContactLensesProductFeaturesViewV3
{
    public int StyleId { get; set; }

    public string? ProductId { get; set; }

    /// <summary>
    /// Power is text, so parse it before any numeric comparison.
    /// </summary>
    public string? Power { get; set; }

    public string? Variant { get; set; }

    public string? Diametro { get; set; }

    public string? RaggioBase { get; set; }

    public string? Packaging { get; set; }

    public string? Barcode { get; set; }

    public string? Durata { get; set; }
}
