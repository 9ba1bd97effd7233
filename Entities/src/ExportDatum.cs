/*
 * Logs one export with its key, type, internal key and time, plus optional store, document date,
 * number and notes.
 */
using System;

namespace Entities.Entities;

public class ExportDatum
{
    /// <summary>
    /// The key is named ExportDataId, not after the class name.
    /// </summary>
    public int ExportDataId { get; set; }

    public string ExportKey { get; set; } = null!;

    public string ExportType { get; set; } = null!;

    public DateTime ExportTime { get; set; }

    public string InternalKey { get; set; } = null!;

    public int? StoreId { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public string? DocumentNumber { get; set; }

    public string? Notes { get; set; }
}
