/*
 * Image of a product, keyed by an int id and linked by the string ProductId. It stores the full
 * image bytes in ProductImage1 alongside an icon, a name and an IsDefault flag.
 */
using System;

namespace Entities.Entities
{
    public class ProductImage : IModifyTime
    {
        public int ProductImageId { get; set; }
        public string ProductId { get; set; }
        public byte[] ProductImage1 { get; set; }
        public byte[] ProductImageIcon { get; set; }
        public bool IsDefault { get; set; }
        public string Name { get; set; }
        public Nullable<DateTime> ModifyTime { get; set; }
        public virtual Product Product { get; set; }
    }
}
