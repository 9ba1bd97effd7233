/*
 * Describes a barcode type by code, name and optional format, with its list of style barcodes.
 */
namespace Dtos;

public class BarcodeTypeDto
{
    public int BarcodeTypeId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; } = null!;

    public string? Format { get; set; }

    public List<StyleBarcodeDto> StyleBarcodes { get; set; } = new List<StyleBarcodeDto>();
}
