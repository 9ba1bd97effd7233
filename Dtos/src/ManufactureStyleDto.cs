/*
 * Links a manufacture product row to a style with an integer quantity.
 */
namespace Dtos
{
    public class ManufactureStyleDto
    {
        public int ManufactureStyleId { get; set; }

        public int ManufactureProductId { get; set; }

        public int StyleId { get; set; }

        public int Quantity { get; set; }
    }
}
