/*
 * Records a contact shared with a store at a given time. The store, the contact and the time are
 * all nullable.
 */
using System;

namespace Dtos;

public class SharedContactDto
{
    public int SharedContactId { get; set; }
    public int? StoreId { get; set; }
    public Guid? ContactId { get; set; }
    public DateTime? ShareTime { get; set; }
}
