/*
 * Lookup value for Product's eighth attribute slot, matched by Product.Attribute7Id against
 * ProductAttribute7Id. The constructor creates empty BuyerPlanProducts and Products lists, so code
 * can add to them at once.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductAttributes7
    {
        public ProductAttributes7()
        {
            this.BuyerPlanProducts = new List<BuyerPlanProduct>();
            this.Products = new List<Product>();
        }

        public int ProductAttribute7Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsEnabled { get; set; }
        public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; }
        public virtual ICollection<Product> Products { get; set; }
    }
}
