/*
 * Names a group of attributes for one required product family and owns the FamilyAttribute rows in
 * it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class FamilyAttributeGroup
{
    public int FamilyAttributeGroupId { get; set; }

    public int ProductFamilyId { get; set; }

    public string Name { get; set; } = null!;

    public virtual ICollection<FamilyAttribute> FamilyAttributes { get; set; } = new List<FamilyAttribute>();

    public virtual ProductFamily ProductFamily { get; set; } = null!;
}
