/*
 * Type-level permission entry that names a TargetType as a string and carries five nullable bool
 * flags for read, write, create, delete and navigate. It owns two lists of finer entries, member
 * permissions and object permissions, both starting empty. Each entry's Owner Guid? matches the
 * type of this Oid.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class SecuritySystemTypePermissionsObjectDto
{
    public Guid Oid { get; set; }
    public string? TargetType { get; set; }
    public bool? AllowRead { get; set; }
    public bool? AllowWrite { get; set; }
    public bool? AllowCreate { get; set; }
    public bool? AllowDelete { get; set; }
    public bool? AllowNavigate { get; set; }
    public int? OptimisticLockField { get; set; }
    public int? Gcrecord { get; set; }
    public int? ObjectType { get; set; }
    public Guid? Owner { get; set; }
    
    /// <summary>
    /// Member entries carry only read and write flags, while the object entries in the next list
    /// add delete and navigate.
    /// </summary>
    public List<SecuritySystemMemberPermissionsObjectDto> SecuritySystemMemberPermissionsObjects { get; set; } = new List<SecuritySystemMemberPermissionsObjectDto>();
    public List<SecuritySystemObjectPermissionsObjectDto> SecuritySystemObjectPermissionsObjects { get; set; } = new List<SecuritySystemObjectPermissionsObjectDto>();
}
