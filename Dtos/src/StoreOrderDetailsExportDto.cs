/*
 * Holds one exported store-order line, with store, style, barcode, quantities and export time.
 */
namespace Dtos;

public class StoreOrderDetailsExportDto
{
    public int RecordId { get; set; }

    public Guid StoreOrderId { get; set; }

    public int? StoreId { get; set; }

    public string? StoreCode { get; set; }

    public string? Name { get; set; }

    public int? StyleId { get; set; }

    public string? Barcode { get; set; }

    public decimal? OrderedQuantity { get; set; }

    /// <summary>
    /// Unlike OrderedQuantity, this field is non-nullable, so an unset value reads as 0.
    /// </summary>
    public decimal ApprovedQuantity { get; set; }

    public decimal? StockQuantity { get; set; }

    public DateTime? ExportTime { get; set; }
}
