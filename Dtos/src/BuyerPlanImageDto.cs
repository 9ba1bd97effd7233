/*
 * Holds one product image as optional raw bytes, linked to its product only through
 * BuyerPlanProductId.
 */
namespace Dtos;

public class BuyerPlanImageDto
{
    public int BuyerPlanImageId { get; set; }

    public int BuyerPlanProductId { get; set; }

    public byte[]? ProductImage { get; set; }

    public byte[]? ProductImageIcon { get; set; }

    public bool? IsDefault { get; set; }
}
