/*
 * Describes a role with a name, a code and flags, and links it through collections to users,
 * permissions, type permissions, reports and other roles. Role nesting goes through
 * SecuritySystemRoleParentRolesSecuritySystemRoleChildRole rows and user membership through
 * SecuritySystemUserUsersSecuritySystemRoleRole rows, so each of these links reaches the other end
 * through a join object rather than directly.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class SecuritySystemRole
{
    public Guid Oid { get; set; }

    public int? OptimisticLockField { get; set; }

    public int? Gcrecord { get; set; }

    public int? ObjectType { get; set; }

    public string Name { get; set; }

    public bool? IsAdministrative { get; set; }

    public bool? CanEditModel { get; set; }

    public string Code { get; set; }

    public virtual ICollection<Report> Reports { get; set; } = new List<Report>();

    /// <summary>
    /// These two collections hold link rows of one type from opposite sides: one is paired by name
    /// with ChildRolesNavigation and the other with ParentRolesNavigation.
    /// </summary>
    public virtual ICollection<SecuritySystemRoleParentRolesSecuritySystemRoleChildRole> SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleChildRolesNavigations { get; set; } = new List<SecuritySystemRoleParentRolesSecuritySystemRoleChildRole>();

    public virtual ICollection<SecuritySystemRoleParentRolesSecuritySystemRoleChildRole> SecuritySystemRoleParentRolesSecuritySystemRoleChildRoleParentRolesNavigations { get; set; } = new List<SecuritySystemRoleParentRolesSecuritySystemRoleChildRole>();

    public virtual ICollection<SecuritySystemRolePermission> SecuritySystemRolePermissions { get; set; } = new List<SecuritySystemRolePermission>();

    public virtual ICollection<SecuritySystemTypePermissionsObject> SecuritySystemTypePermissionsObjects { get; set; } = new List<SecuritySystemTypePermissionsObject>();

    public virtual ICollection<SecuritySystemUserUsersSecuritySystemRoleRole> SecuritySystemUserUsersSecuritySystemRoleRoles { get; set; } = new List<SecuritySystemUserUsersSecuritySystemRoleRole>();
}
