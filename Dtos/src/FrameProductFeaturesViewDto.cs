/*
 * Holds eight string fields for one ProductId, and all of them may be null because nothing
 * initializes them.
 */
namespace Dtos;
public partial class FrameProductFeaturesViewDto
{
    public string ProductId { get; set; }

    public string BridgeValue { get; set; }

    public string TempleArmsValue { get; set; }

    public string Color { get; set; }

    public string Target { get; set; }

    public string PriceRange { get; set; }

    public string Caliber { get; set; }

    public string Material { get; set; }
}
