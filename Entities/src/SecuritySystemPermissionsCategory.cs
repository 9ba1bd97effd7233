/*
 * Forms a tree of permission categories: ParentId and Parent point up, InverseParent lists the
 * children, and SecuritySystemPermissions lists the permissions filed under this category.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class SecuritySystemPermissionsCategory
{
    public int CategoryId { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// A null ParentId marks a top-level category.
    /// </summary>
    public int? ParentId { get; set; }

    public virtual SecuritySystemPermissionsCategory Parent { get; set; }

    public virtual ICollection<SecuritySystemPermissionsCategory> InverseParent { get; set; } = new List<SecuritySystemPermissionsCategory>();

    public virtual ICollection<SecuritySystemPermission> SecuritySystemPermissions { get; set; } = new List<SecuritySystemPermission>();
}
