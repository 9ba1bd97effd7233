/*
 * Container type with a code and a name. ProductContainer.ProductContainerTypeId refers to
 * ProductContainerTypeId, and ProductContainers is the reverse list, which starts empty.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductContainerType
    {
        public ProductContainerType()
        {
            this.ProductContainers = new List<ProductContainer>();
        }

        public int ProductContainerTypeId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsSyncEnabled { get; set; }
        public virtual ICollection<ProductContainer> ProductContainers { get; set; }
    }
}
