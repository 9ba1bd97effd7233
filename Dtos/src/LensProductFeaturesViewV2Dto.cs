/*
 * Repeats the product id and five string feature values of LensProductFeaturesViewDto under its
 * own type name.
 */
namespace Dtos
{
    public class LensProductFeaturesViewV2Dto
    {
        public string ProductId { get; set; } = null!;
        public string TypeValue { get; set; }
        public string DiameterValue { get; set; }
        public string FamilyValue { get; set; }
        public string MaterialValue { get; set; }
        public string IndexValue { get; set; }
    }
}
