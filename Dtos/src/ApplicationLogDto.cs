/*
 * Stores one application log entry with a store, a cash register, an operation id, a type, text
 * and a success flag.
 */
namespace Dtos;

public class ApplicationLogDto
{
    public int ApplicationLogId { get; set; }

    public int? StoreId { get; set; }

    public int? CashRegister { get; set; }

    public string? OperationId { get; set; }

    public string ApplicationLogType { get; set; }

    /// <summary>
    /// Only LocalTime is required. ServerTime, ReadTime and TransferTime stay null until set.
    /// </summary>
    public DateTime? ServerTime { get; set; }

    public DateTime LocalTime { get; set; }

    public DateTime? ReadTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public bool? IsOk { get; set; }

    public string Text { get; set; } = null!;
}
