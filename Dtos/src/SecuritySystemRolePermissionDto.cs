/*
 * Join row linking one permission to one role by two non-nullable Guids, so neither side can be
 * null.
 */
using System;

namespace Dtos;

public class SecuritySystemRolePermissionDto
{
    public Guid Oid { get; set; }
    public Guid PermissionId { get; set; }
    public Guid RoleId { get; set; }
}
