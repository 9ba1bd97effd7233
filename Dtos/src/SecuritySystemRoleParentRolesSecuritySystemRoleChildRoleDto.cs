/*
 * Link row pairing two roles by the nullable Guids ChildRoles and ParentRoles. It has its own Oid
 * key and an OptimisticLockField int?.
 */
using System;

namespace Dtos;

public class SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleDto
{
    public Guid? ChildRoles { get; set; }
    public Guid? ParentRoles { get; set; }
    public Guid Oid { get; set; }
    public int? OptimisticLockField { get; set; }
}
