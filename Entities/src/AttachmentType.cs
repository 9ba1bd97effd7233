/*
 * Attachment type with an optional description; its Attachments collection starts as an empty
 * list.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class AttachmentType
{
    public int AttachmentTypeId { get; set; }

    public string? Description { get; set; }

    public virtual ICollection<Attachment> Attachments { get; set; } = new List<Attachment>();
}
