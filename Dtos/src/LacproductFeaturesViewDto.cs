/*
 * Holds one product id with six feature values kept as text: geometry, duration, material, power,
 * axis and cylinder.
 */
namespace Dtos
{
    public class LacproductFeaturesViewDto
    {
        public string ProductId { get; set; } = null!;
        public string GeometryValue { get; set; }
        public string DurationValue { get; set; }
        public string MaterialValue { get; set; }
        public string PowerValue { get; set; }
        public string AxisValue { get; set; }
        public string CylinderValue { get; set; }
    }
}
