/*
 * Country-of-origin lookup by code and name, holding the buyer plan products and products tied to
 * it. The constructor starts both collections empty.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class OriginCountry
    {
        public OriginCountry()
        {
            BuyerPlanProducts = new List<BuyerPlanProduct>();
            Products = new List<Product>();
        }

        public int OriginCountryId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; }
        public virtual ICollection<Product> Products { get; set; }
    }
}
