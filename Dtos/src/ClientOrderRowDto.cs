/*
 * Holds one order row: the style, the quantity, and optional gross value, discount and discount
 * cause.
 */
namespace Dtos;

public class ClientOrderRowDto
{
    public int ClientOrderRowId { get; set; }

    public int ClientOrderId { get; set; }

    public int StyleId { get; set; }

    public int Quantity { get; set; }

    /// <summary>
    /// Gross value and discount are stored separately; the class computes no net amount from them.
    /// </summary>
    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public int? DiscountCauseId { get; set; }
}
