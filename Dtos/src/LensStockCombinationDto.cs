/*
 * Holds one product's combination of Sphere, Cylinder and Add as exact decimals, keyed by its own
 * id.
 */
namespace Dtos
{
    public class LensStockCombinationDto
    {
        public int LensStockCombinationId { get; set; }

        public string ProductId { get; set; } = null!;

        public decimal Sphere { get; set; }

        public decimal Cylinder { get; set; }

        public decimal Add { get; set; }
    }
}
