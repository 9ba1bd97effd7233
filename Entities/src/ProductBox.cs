/*
 * Named box of one product. The string ProductId links it to Product, whose ProductBoxes list is
 * the reverse side. The style quantities the box holds are kept in ProductBoxStyles, and purchase
 * order lines may reference the box.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductBox
    {
        public ProductBox()
        {
            this.ProductBoxStyles = new List<ProductBoxStyle>();
            this.PurchaseOrderProducts = new List<PurchaseOrderProduct>();
        }

        public int ProductBoxId { get; set; }
        public string ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public virtual Product Product { get; set; }
        public virtual ICollection<ProductBoxStyle> ProductBoxStyles { get; set; }
        public virtual ICollection<PurchaseOrderProduct> PurchaseOrderProducts { get; set; }
    }
}
