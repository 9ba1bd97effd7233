/*
 * A named permission placed in one category through the int CategoryId. Its role-link list starts
 * empty, and each link pairs this Oid, as PermissionId, with a RoleId.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class SecuritySystemPermissionDto
{
    public Guid Oid { get; set; }
    public string Name { get; set; } = null!;
    public string? Description { get; set; }
    public int CategoryId { get; set; }
    
    public List<SecuritySystemRolePermissionDto> SecuritySystemRolePermissions { get; set; } = new List<SecuritySystemRolePermissionDto>();
}
