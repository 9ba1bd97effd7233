/*
 * Holds a product id with seven text feature values, adding base radius, packaging, lens type and
 * diameter and dropping the power, axis and cylinder of the two earlier types.
 */
namespace Dtos
{
    public class LacproductFeaturesViewV3Dto
    {
        public string ProductId { get; set; } = null!;

        public string BaseRadiusValue { get; set; }

        public string PackagingValue { get; set; }

        public string DurationValue { get; set; }

        public string LensTypeValue { get; set; }

        public string GeometryValue { get; set; }

        public string DiameterValue { get; set; }

        public string MaterialValue { get; set; }
    }
}
