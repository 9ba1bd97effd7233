/*
 * Names a permission within one category, which the non-nullable CategoryId requires, and reaches
 * roles through SecuritySystemRolePermission link rows, one for each role that holds it.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class SecuritySystemPermission
{
    public Guid Oid { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public int CategoryId { get; set; }

    public virtual SecuritySystemPermissionsCategory Category { get; set; }

    public virtual ICollection<SecuritySystemRolePermission> SecuritySystemRolePermissions { get; set; } = new List<SecuritySystemRolePermission>();
}
