/*
 * Application log row, optionally tied to a store and a cash register, with an operation id, log
 * type and text.
 */
using System;

namespace Entities.Entities;

public partial class ApplicationLog
{
    public int ApplicationLogId { get; set; }

    public int? StoreId { get; set; }

    public int? CashRegister { get; set; }

    public string? OperationId { get; set; }

    public string? ApplicationLogType { get; set; }

    public DateTime? ServerTime { get; set; }

    /// <summary>
    /// LocalTime is required while ServerTime is nullable; ReadTime, TransferTime and IsOk are
    /// nullable too.
    /// </summary>
    public DateTime LocalTime { get; set; }

    public string? Text { get; set; }

    public DateTime? ReadTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public bool? IsOk { get; set; }
}
