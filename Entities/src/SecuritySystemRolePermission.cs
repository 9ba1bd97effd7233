/*
 * Links one role to one permission; both Guid keys are non-nullable, so every row names both.
 */
using System;

namespace Entities.Entities;

public partial class SecuritySystemRolePermission
{
    public Guid Oid { get; set; }

    public Guid PermissionId { get; set; }

    public Guid RoleId { get; set; }

    public virtual SecuritySystemPermission Permission { get; set; }

    public virtual SecuritySystemRole Role { get; set; }
}
