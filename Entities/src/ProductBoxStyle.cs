/*
 * One line of a product box, giving how many units of the style in StyleId the box in ProductBoxId
 * holds.
 */
namespace Entities.Entities
{
    public class ProductBoxStyle
    {
        public int ProductBoxStyleId { get; set; }
        public int ProductBoxId { get; set; }
        public int StyleId { get; set; }
        public int Quantity { get; set; }
        public virtual ProductBox ProductBox { get; set; }
        public virtual Style Style { get; set; }
    }
}
