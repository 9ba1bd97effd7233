/*
 * Links two Contact records as parent and child, each side held by a Guid key and an optional
 * reference.
 */
using System;

namespace Entities.Entities;

public partial class ContactLink
{
    public Guid ContactLinkId { get; set; }

    public Guid ParentContactId { get; set; }

    public Guid ChildContactId { get; set; }

    public virtual Contact? ChildContact { get; set; }

    public virtual Contact? ParentContact { get; set; }
}
