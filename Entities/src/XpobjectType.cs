/*
 * Type record keyed by Oid, with type and assembly names, linked to its contacts and
 * type-permission objects.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class XpobjectType
{
    public int Oid { get; set; }

    public string? TypeName { get; set; }

    public string? AssemblyName { get; set; }

    /// <summary>
    /// Both collections start as empty lists and are virtual, so a subclass may override them.
    /// </summary>
    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();

    public virtual ICollection<SecuritySystemTypePermissionsObject> SecuritySystemTypePermissionsObjects { get; set; } = new List<SecuritySystemTypePermissionsObject>();
}
