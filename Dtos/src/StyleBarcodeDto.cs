/*
 * Holds one barcode of a style, with its type, season, modify time, and default and enabled flags.
 * Both flags start as false.
 */
namespace Dtos;

public class StyleBarcodeDto
{
    public int StyleId { get; set; }

    public int BarcodeTypeId { get; set; }

    public bool IsDefault { get; set; }

    public string? Barcode { get; set; }

    public DateTime? ModifyTime { get; set; }

    public int? SeasonId { get; set; }

    public bool IsEnabled { get; set; }
}
