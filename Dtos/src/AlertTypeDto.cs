/*
 * Defines an alert type by name, with an optional description, minimum value and visibility flag.
 */
namespace Dtos;

public class AlertTypeDto
{
    public int AlertId { get; set; }

    public string AlertType1 { get; set; } = null!;

    public string? AlertDescription { get; set; }

    public decimal? MinValue { get; set; }

    public bool? IsVisible { get; set; }
}
