/*
 * Permission entry with read and write flags, a Criteria string and a Members string, attached to
 * an owner by a nullable Guid. The bool? flags allow a third, unset state besides true and false.
 */
using System;

namespace Dtos;

public class SecuritySystemMemberPermissionsObjectDto
{
    public Guid Oid { get; set; }
    public string? Members { get; set; }
    public bool? AllowRead { get; set; }
    public bool? AllowWrite { get; set; }
    public string? Criteria { get; set; }
    public Guid? Owner { get; set; }
    public int? OptimisticLockField { get; set; }
    public int? Gcrecord { get; set; }
}
