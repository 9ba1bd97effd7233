/*
 * Join row linking one product, by its string ProductId, to one family attribute.
 */
namespace Entities.Entities
{
    public class ProductFamilyAttribute
    {
        public int ProductFamilyAttributeId { get; set; }
        public string ProductId { get; set; }
        public int FamilyAttributeId { get; set; }
        public virtual FamilyAttribute FamilyAttribute { get; set; }
        public virtual Product Product { get; set; }
    }
}
