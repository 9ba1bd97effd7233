/*
 * Records a DocumentId, an optional document type, a store, an optional user and an optional
 * LockTime. Nothing here stops two records from naming the same document.
 */
using System;

namespace Entities.Entities;

public partial class LockedDocument
{
    public int LockedDocumentId { get; set; }

    public string DocumentId { get; set; } = null!;

    public string? DocumentType { get; set; }

    public int StoreId { get; set; }

    public Guid? UserId { get; set; }

    public DateTime? LockTime { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual SecuritySystemUser? User { get; set; }
}
