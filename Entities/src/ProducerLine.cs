/*
 * Product line of one producer, with code, name, an optional default supplier id, a reorder type
 * and an image. It holds its B2B price list details, buyer plan products, products and promotion
 * details in collections that the constructor starts empty.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProducerLine
    {
        public ProducerLine()
        {
            B2bpriceListDetails = new List<B2bpriceListDetail>();
            BuyerPlanProducts = new List<BuyerPlanProduct>();
            Products = new List<Product>();
            PromotionDetails = new List<PromotionDetail>();
        }

        public int ProducerLineId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int ProducerId { get; set; }
        /// <summary>
        /// Only the id is kept here; no supplier reference is declared.
        /// </summary>
        public int? DefaultSupplierId { get; set; }
        public string ReorderType { get; set; }
        public byte[] Image { get; set; }

        public virtual Producer Producer { get; set; }
        public virtual ICollection<B2bpriceListDetail> B2bpriceListDetails { get; set; }
        public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; }
        public virtual ICollection<Product> Products { get; set; }
        public virtual ICollection<PromotionDetail> PromotionDetails { get; set; }
    }
}
