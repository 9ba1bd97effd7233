/*
 * Gives the quantity of one size inside a box.
 */
namespace Dtos;

public class BoxDetailDto
{
    public int BoxDetailId { get; set; }

    public int BoxId { get; set; }

    public int SizeId { get; set; }

    public int Quantity { get; set; }
}
