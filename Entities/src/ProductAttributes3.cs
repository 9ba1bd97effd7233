/*
 * Lookup value for Product's fourth attribute slot, matched by Product.Attribute3Id against
 * ProductAttribute3Id. The constructor creates empty BuyerPlanProducts and Products lists, so code
 * can add to them at once.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductAttributes3
    {
        public ProductAttributes3()
        {
            this.BuyerPlanProducts = new List<BuyerPlanProduct>();
            this.Products = new List<Product>();
        }

        public int ProductAttribute3Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsEnabled { get; set; }
        public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; }
        public virtual ICollection<Product> Products { get; set; }
    }
}
