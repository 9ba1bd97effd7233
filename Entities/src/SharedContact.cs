/*
 * Records that a contact was shared with a store at ShareTime; the store, the contact and the time
 * are all optional.
 */
using System;

namespace Entities.Entities;

public partial class SharedContact
{
    public int SharedContactId { get; set; }

    public int? StoreId { get; set; }

    public Guid? ContactId { get; set; }

    public DateTime? ShareTime { get; set; }

    public virtual Contact Contact { get; set; }

    public virtual Store Store { get; set; }
}
