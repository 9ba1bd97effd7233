/*
 * Uses the same eight property names as FrameProductFeaturesViewDto in a different order, but
 * Target and PriceRange are int? here rather than strings.
 */
namespace Dtos;
public partial class FrameProductFeaturesViewV3Dto
{
    public string Caliber { get; set; }

    public string BridgeValue { get; set; }

    public string TempleArmsValue { get; set; }

    public string ProductId { get; set; }

    public string Material { get; set; }

    public int? Target { get; set; }

    public string Color { get; set; }

    public int? PriceRange { get; set; }
}
