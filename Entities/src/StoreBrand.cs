/*
 * Describes a store brand with a required name and code, an enabled flag, and the fidelity card
 * types, products and stores that refer to it.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public  class StoreBrand
    {
        public int StoreBrandId { get; set; }

        public string Name { get; set; } = null!;

        public string Code { get; set; } = null!;

        public bool IsEnabled { get; set; }

        /// <summary>
        /// All three collections start empty on a new instance.
        /// </summary>
        public virtual ICollection<FidelityCardType> FidelityCardTypes { get; set; } = new List<FidelityCardType>();

        public virtual ICollection<Product> Products { get; set; } = new List<Product>();

        public virtual ICollection<Store> Stores { get; set; } = new List<Store>();
    }
}
