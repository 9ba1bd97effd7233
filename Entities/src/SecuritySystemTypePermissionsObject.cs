/*
 * Holds create, read, write, delete and navigate grants for the type named in TargetType, owned by
 * a role through Owner and tied through ObjectType to an XpobjectType. Its two collections hold
 * member-level and object-level grants that point back here through their own Owner field.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class SecuritySystemTypePermissionsObject
{
    public Guid Oid { get; set; }

    public string TargetType { get; set; }

    public bool? AllowRead { get; set; }

    public bool? AllowWrite { get; set; }

    public bool? AllowCreate { get; set; }

    public bool? AllowDelete { get; set; }

    public bool? AllowNavigate { get; set; }

    public int? OptimisticLockField { get; set; }

    public int? Gcrecord { get; set; }

    public int? ObjectType { get; set; }

    public Guid? Owner { get; set; }

    public virtual XpobjectType ObjectTypeNavigation { get; set; }

    public virtual SecuritySystemRole OwnerNavigation { get; set; }

    public virtual ICollection<SecuritySystemMemberPermissionsObject> SecuritySystemMemberPermissionsObjects { get; set; } = new List<SecuritySystemMemberPermissionsObject>();

    public virtual ICollection<SecuritySystemObjectPermissionsObject> SecuritySystemObjectPermissionsObjects { get; set; } = new List<SecuritySystemObjectPermissionsObject>();
}
