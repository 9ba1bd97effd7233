/*
 * Links a product box and a style with an integer quantity.
 */
namespace Dtos;

public partial class ProductBoxStyleDto
{
    public int ProductBoxStyleId { get; set; }

    public int ProductBoxId { get; set; }

    public int StyleId { get; set; }

    public int Quantity { get; set; }
}
