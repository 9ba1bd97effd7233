/*
 * Generic deletion log row: a table name and a required string key identify the removed record,
 * with an optional store, timestamps, notes and user.
 */
using System;

namespace Dtos;

public class DeletedRecordDto
{
    public string? TableName { get; set; }

    public string KeyId { get; set; } = null!;

    public int? StoreId { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public string? Notes { get; set; }

    public DateTime? ExecuteTime { get; set; }

    public Guid? UserId { get; set; }
}
