/*
 * Links one user to one role by Guid; both keys are nullable, so code resolving a user's roles
 * must allow for rows whose Roles is null.
 */
using System;

namespace Entities.Entities;

public partial class SecuritySystemUserUsersSecuritySystemRoleRole
{
    public Guid? Roles { get; set; }

    public Guid? Users { get; set; }

    public Guid Oid { get; set; }

    public int? OptimisticLockField { get; set; }

    public virtual SecuritySystemRole RolesNavigation { get; set; }

    public virtual SecuritySystemUser UsersNavigation { get; set; }
}
