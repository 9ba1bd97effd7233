/*
 * Stores file content in BinaryData. The file is tied to an attachment type, the uploading user,
 * an optional store and an optional layout. AttachmentId is a Guid, while the type, store and
 * layout keys are ints.
 */
using System;

namespace Entities.Entities;

public partial class Attachment
{
    public string Name { get; set; } = null!;

    public DateTime Date { get; set; }

    public Guid UserId { get; set; }

    public string TableName { get; set; } = null!;

    /// <summary>
    /// TableName and TableKey form a reference held as two strings rather than a typed navigation,
    /// so a key from any table fits.
    /// </summary>
    public string TableKey { get; set; } = null!;

    public int AttachmentTypeId { get; set; }

    public byte[] BinaryData { get; set; } = null!;

    public DateTime? TransferTime { get; set; }

    public Guid AttachmentId { get; set; }

    public int? StoreId { get; set; }

    public string? LayoutType { get; set; }

    public int? LayoutId { get; set; }

    public virtual AttachmentType AttachmentType { get; set; } = null!;

    public virtual Layout? Layout { get; set; }

    public virtual Store? Store { get; set; }

    public virtual SecuritySystemUser User { get; set; } = null!;
}
