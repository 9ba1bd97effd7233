/*
 * A security role together with the link rows that join it to reports, other roles, permissions,
 * type permission objects and users. Every collection starts as an empty list, so a new role can
 * be filled without null checks. The links are separate DTOs, each keyed by its own Guid Oid.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class SecuritySystemRoleDto
{
    public Guid Oid { get; set; }
    public int? OptimisticLockField { get; set; }
    public int? Gcrecord { get; set; }
    public int? ObjectType { get; set; }
    public string? Name { get; set; }
    public bool? IsAdministrative { get; set; }
    public bool? CanEditModel { get; set; }
    public string? Code { get; set; }
    
    public List<ReportDto> Reports { get; set; } = new List<ReportDto>();
    /// <summary>
    /// Both role-to-role lists hold the same link type, whose ChildRoles and ParentRoles are each a
    /// Guid?. Keeping two lists lets this role be referenced from either side of such a link.
    /// </summary>
    public List<SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleDto> SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleChildRolesNavigations { get; set; } = new List<SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleDto>();
    public List<SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleDto> SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleParentRolesNavigations { get; set; } = new List<SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleDto>();
    public List<SecuritySystemRolePermissionDto> SecuritySystemRolePermissions { get; set; } = new List<SecuritySystemRolePermissionDto>();
    public List<SecuritySystemTypePermissionsObjectDto> SecuritySystemTypePermissionsObjects { get; set; } = new List<SecuritySystemTypePermissionsObjectDto>();
    public List<SecuritySystemUserUsersSecuritySystemRoleRoleDto> SecuritySystemUserUsersSecuritySystemRoleRoles { get; set; } = new List<SecuritySystemUserUsersSecuritySystemRoleRoleDto>();
}
