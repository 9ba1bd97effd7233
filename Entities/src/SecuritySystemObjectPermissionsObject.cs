/*
 * Holds read, write, delete and navigate grants for objects matched by Criteria, attached through
 * Owner to one type-permission object. Each grant is a bool?, so a test such as AllowRead == true
 * is false when the grant is null.
 */
using System;

namespace Entities.Entities;

public partial class SecuritySystemObjectPermissionsObject
{
    public Guid Oid { get; set; }

    public string Criteria { get; set; }

    public bool? AllowRead { get; set; }

    public bool? AllowWrite { get; set; }

    public bool? AllowDelete { get; set; }

    public bool? AllowNavigate { get; set; }

    public Guid? Owner { get; set; }

    public int? OptimisticLockField { get; set; }

    public int? Gcrecord { get; set; }
    public virtual SecuritySystemTypePermissionsObject OwnerNavigation { get; set; }
}
