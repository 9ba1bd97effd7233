/*
 * Link row joining a user and a role by the nullable Guids Users and Roles, with its own Oid key.
 */
using System;

namespace Dtos;

public class SecuritySystemUserUsersSecuritySystemRoleRoleDto
{
    public Guid? Roles { get; set; }
    public Guid? Users { get; set; }
    public Guid Oid { get; set; }
    public int? OptimisticLockField { get; set; }
}
