/*
 * Links a parent role to a child role by Guid; both keys are nullable, so a row can exist with
 * either side missing.
 */
using System;

namespace Entities.Entities;

public partial class SecuritySystemRoleParentRolesSecuritySystemRoleChildRole
{
    public Guid? ChildRoles { get; set; }

    public Guid? ParentRoles { get; set; }

    public Guid Oid { get; set; }

    public int? OptimisticLockField { get; set; }

    public virtual SecuritySystemRole ChildRolesNavigation { get; set; }

    public virtual SecuritySystemRole ParentRolesNavigation { get; set; }
}
