/*
 * Holds one record with an int id, string type and key fields, optional time, store and date
 * values, notes, and a retry counter.
 */
using System;
namespace Dtos;
public partial class ExportDatumDto
{
    public int ExportDataId { get; set; }

    public string ExportType { get; set; }

    public string ExportKey { get; set; }

    public DateTime? ExportTime { get; set; }

    public string InternalKey { get; set; }

    public int? StoreId { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public string DocumentNumber { get; set; }

    public string Notes { get; set; }

    /// <summary>
    /// Non-nullable int, so it reads 0 on a new instance.
    /// </summary>
    public int RetryCount { get; set; }
}
