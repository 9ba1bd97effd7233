/*
 * Product family, which groups subfamilies through ProductSubfamilies. Products reach a family
 * only through their required ProductSubfamilyId. The family also holds the data other tables
 * attach to it: B2B price lines, distribution details, attribute groups, features, promotions and
 * store capacities. Each of these lists starts empty.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductFamily
    {
        public ProductFamily()
        {
            this.B2bpriceListDetails = new List<B2bpriceListDetail>();
            this.DistributionDetails = new List<DistributionDetail>();
            this.FamilyAttributeGroups = new List<FamilyAttributeGroup>();
            this.Features = new List<Feature>();
            this.ProductSubfamilies = new List<ProductSubfamily>();
            this.PromotionDetails = new List<PromotionDetail>();
            this.StoresCapacities = new List<StoresCapacity>();
        }

        public int ProductFamilyId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public byte[] Photo { get; set; }
        /// <summary>
        /// Nullable, so a family may leave this unset; null counts as neither true nor false.
        /// </summary>
        public bool? IsInventoriable { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// SizeClassId and VatId are optional here, whereas Product requires its own SizeClassId
        /// and VatId.
        /// </summary>
        public int? SizeClassId { get; set; }
        public bool IsEnabled { get; set; }
        public int? VatId { get; set; }
        public virtual SizeClass SizeClass { get; set; }
        public virtual Vat Vat { get; set; }
        public virtual ICollection<B2bpriceListDetail> B2bpriceListDetails { get; set; }
        public virtual ICollection<DistributionDetail> DistributionDetails { get; set; }
        public virtual ICollection<FamilyAttributeGroup> FamilyAttributeGroups { get; set; }
        public virtual ICollection<Feature> Features { get; set; }
        public virtual ICollection<ProductSubfamily> ProductSubfamilies { get; set; }
        public virtual ICollection<PromotionDetail> PromotionDetails { get; set; }
        public virtual ICollection<StoresCapacity> StoresCapacities { get; set; }
    }
}
