/*
 * Logs the key of a deleted record from a named table, both as text, with optional store, user,
 * notes and create, transfer and execute times.
 */
using System;

namespace Entities.Entities;

public partial class DeletedRecord
{
    /// <summary>
    /// Text, so numeric or Guid keys must be formatted the same way to match.
    /// </summary>
    public string KeyId { get; set; } = null!;

    public string TableName { get; set; } = null!;

    public int? StoreId { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public string? Notes { get; set; }

    public DateTime? ExecuteTime { get; set; }

    public Guid? UserId { get; set; }

    public virtual Store? Store { get; set; }

    public virtual SecuritySystemUser? User { get; set; }
}
