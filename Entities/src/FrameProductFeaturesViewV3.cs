/*
 * Holds one product's frame features by ProductId, with caliber, bridge, temple arms and material
 * as text and target, color and price range as nullable integers.
 */
namespace Entities.Entities;

public class FrameProductFeaturesViewV3
{
    public string ProductId { get; set; }
    public string Caliber { get; set; }
    public string BridgeValue { get; set; }
    public string TempleArmsValue { get; set; }
    public string Material { get; set; }
    public int? Target { get; set; }
    public int? Color { get; set; }
    public int? PriceRange { get; set; }
}
