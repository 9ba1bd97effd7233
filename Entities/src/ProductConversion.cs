/*
 * Maps an input product code to an output product code through a Formula string.
 */
namespace Entities.Entities
{
    public class ProductConversion
    {
        public string InputProductCode { get; set; }
        public string Formula { get; set; }
        public string OutputProductCode { get; set; }
    }
}
