/*
 * Code and name lookup of contact kinds, with Contacts starting as an empty list rather than null.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class ContactType
{
    public int ContactTypeId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();
}
