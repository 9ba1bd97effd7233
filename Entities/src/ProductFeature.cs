/*
 * Assigns one feature value to a product. The row stores both FeatureId and FeatureValueId, and
 * each has its own navigation.
 */
namespace Entities.Entities
{
    public class ProductFeature
    {
        public int ProductFeatureId { get; set; }
        public string ProductId { get; set; }
        public int FeatureValueId { get; set; }
        public int FeatureId { get; set; }
        public virtual Feature Feature { get; set; }
        public virtual FeatureValue FeatureValue { get; set; }
        public virtual Product Product { get; set; }
    }
}
