/*
 * Alert definition with a type string, a description, an optional minimum value and a visibility
 * flag.
 */
namespace Entities.Entities;

public partial class AlertType
{
    public int AlertId { get; set; }

    public string? AlertType1 { get; set; }

    public string? AlertDescription { get; set; }

    public decimal? MinValue { get; set; }

    public bool? IsVisible { get; set; }
}
