/*
 * Same nullable ParentId, KeyId and Name row shape as ProductColorsView.
 */
using System;

namespace Entities.Entities
{
    public class ProductFamilyView
    {
        public Nullable<int> ParentId { get; set; }
        public Nullable<int> KeyId { get; set; }
        public string Name { get; set; }
    }
}
