/*
 * Optional grouping for products, since Product.ProductGroupId is nullable and refers to
 * ProductGroupId. Buyer plan products and promotion details can also reference a group. Each list
 * starts empty.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductGroup
    {
        public ProductGroup()
        {
            this.BuyerPlanProducts = new List<BuyerPlanProduct>();
            this.Products = new List<Product>();
            this.PromotionDetails = new List<PromotionDetail>();
        }

        public int ProductGroupId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsEnabled { get; set; }
        public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; }
        public virtual ICollection<Product> Products { get; set; }
        public virtual ICollection<PromotionDetail> PromotionDetails { get; set; }
    }
}
