/*
 * Logged copy of a dining table's state under its own log id, with DiningTableId pointing back to
 * the table.
 */
using System;

namespace Dtos;

public class DiningTablesLogDto
{
    public int DiningTableLogId { get; set; }

    public int DiningTableId { get; set; }

    public DateTime? OrderStartTime { get; set; }

    public decimal? TotalPrice { get; set; }

    public string? ProductsJson { get; set; }

    public bool? IsOccupied { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public string? Notes { get; set; }

    public int? StoreId { get; set; }

    public string? Name { get; set; }

    public int? DiningTableLocationId { get; set; }

    /// <summary>
    /// Unlike the live table record, this snapshot has no split-payment, payments or order-type
    /// fields, so those values are not kept in the log.
    /// </summary>
    public DateTime? LockTime { get; set; }
}
