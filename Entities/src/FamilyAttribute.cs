/*
 * A named attribute inside one FamilyAttributeGroup; product family attributes refer to it, giving
 * family, group, attribute.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class FamilyAttribute
{
    public int FamilyAttributeId { get; set; }

    public int FamilyAttributeGroupId { get; set; }

    public string Name { get; set; } = null!;

    public virtual FamilyAttributeGroup FamilyAttributeGroup { get; set; } = null!;

    public virtual ICollection<ProductFamilyAttribute> ProductFamilyAttributes { get; set; } = new List<ProductFamilyAttribute>();
}
