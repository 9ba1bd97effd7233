/*
 * Attaches image bytes to one BuyerPlanProduct; both images are optional and IsDefault can be
 * true, false or unset.
 */
namespace Entities.Entities;

public partial class BuyerPlanImage
{
    public int BuyerPlanImageId { get; set; }

    public int BuyerPlanProductId { get; set; }

    public byte[]? ProductImage { get; set; }

    public byte[]? ProductImageIcon { get; set; }

    public bool? IsDefault { get; set; }

    public virtual BuyerPlanProduct BuyerPlanProduct { get; set; } = null!;
}
