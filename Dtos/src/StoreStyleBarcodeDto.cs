/*
 * Assigns a barcode to a style for one store, keyed by a Guid, with a modify time.
 */
namespace Dtos;

public class StoreStyleBarcodeDto
{
    public Guid StoreStyleBarcodeId { get; set; }

    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public string? Barcode { get; set; }

    public DateTime ModifyTime { get; set; }
}
