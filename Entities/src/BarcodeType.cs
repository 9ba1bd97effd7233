/*
 * Barcode type with code, name and format, keyed by convention on BarcodeTypeId.
 */
namespace Entities.Entities;

public partial class BarcodeType
{
    public int BarcodeTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? Format { get; set; }

    public virtual ICollection<StyleBarcode> StyleBarcodes { get; set; } = new List<StyleBarcode>();
}
