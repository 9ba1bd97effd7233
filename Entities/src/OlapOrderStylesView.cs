/*
 * Holds ordered and arrived quantities and a net row value for a purchase order and style; only
 * StyleId and OrderedQuantity are non-nullable.
 */
namespace Entities.Entities;

public class OlapOrderStylesView
{
    public int? PurchaseOrderId { get; set; }

    public string? ProductId { get; set; }

    public int StyleId { get; set; }

    public decimal OrderedQuantity { get; set; }

    public decimal? ArrivedQuantity { get; set; }

    public decimal? NetRowValueVatExcluded { get; set; }
}
