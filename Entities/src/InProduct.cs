/*
 * Quantity of one product in one color at one store; Quantity may be null.
 */
namespace Entities.Entities;

public class InProduct
{
    public int StoreId { get; set; }
    public string ProductId { get; set; }
    public int ColorId { get; set; }
    public decimal? Quantity { get; set; }
}
