/*
 * Holds a product id with only diameter, material and index values as text.
 */
namespace Dtos
{
    public class LensProductFeaturesViewV3Dto
    {
        public string ProductId { get; set; } = null!;

        public string DiameterValue { get; set; }

        public string MaterialValue { get; set; }

        public string IndexValue { get; set; }
    }
}
