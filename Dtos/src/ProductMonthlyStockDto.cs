/*
 * Holds one product's monthly figures per company, keyed by product string, year and month ints
 * and company id, with nullable quantity and value pairs for opening stock, sell-in, sell-out,
 * other movements and closing stock.
 */
namespace Dtos;

public partial class ProductMonthlyStockDto
{
    public string ProductId { get; set; } = null!;

    /// <summary>
    /// DateYear and DateMonth are unchecked ints, so a month of 0 or 13 is accepted.
    /// </summary>
    public int DateYear { get; set; }

    public int DateMonth { get; set; }

    public int CompanyId { get; set; }

    public decimal? InitialStockQuantity { get; set; }

    public decimal? InitialStockValue { get; set; }

    public decimal? SellInQuantity { get; set; }

    public decimal? SellInValue { get; set; }

    public decimal? SellOutQuantity { get; set; }

    public decimal? SellOutValue { get; set; }

    public decimal? OtherInQuantity { get; set; }

    public decimal? OtherOutQuantity { get; set; }

    public decimal? FinalStockQuantity { get; set; }

    public decimal? FinalStockValue { get; set; }

    /// <summary>
    /// AverageCost is the only non-nullable figure and reads 0 when not set.
    /// </summary>
    public decimal AverageCost { get; set; }
}
