/*
 * One row of a ClientOrder, giving a required Style, a quantity, and an optional gross unit value,
 * discount value and discount cause.
 */
namespace Entities.Entities;

public partial class ClientOrderRow
{
    public int ClientOrderRowId { get; set; }

    public int ClientOrderId { get; set; }

    public int StyleId { get; set; }

    public int Quantity { get; set; }

    /// <summary>
    /// Price and discount are stored as separate decimal? values, and nothing in this file combines
    /// them into a row total.
    /// </summary>
    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public int? DiscountCauseId { get; set; }

    public virtual ClientOrder ClientOrder { get; set; } = null!;

    public virtual DiscountCause? DiscountCause { get; set; }

    public virtual Style Style { get; set; } = null!;
}
