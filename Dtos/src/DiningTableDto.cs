/*
 * State of one dining table: order start, total price, products and payments as strings,
 * occupancy, lock time, notes, location, split count and order type, plus the receipts linked to
 * it.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class DiningTableDto
{
    public int DiningTableId { get; set; }

    public DateTime? OrderStartTime { get; set; }

    public decimal? TotalPrice { get; set; }

    /// <summary>
    /// Products and payments are kept as raw strings, so this class imposes no structure on them
    /// and callers must parse them.
    /// </summary>
    public string? ProductsJson { get; set; }

    public bool? IsOccupied { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public string? Notes { get; set; }

    public int? StoreId { get; set; }

    public string? Name { get; set; }

    public int? DiningTableLocationId { get; set; }

    public int? SplitPayments { get; set; }

    public string? Payments { get; set; }

    public DateTime? LockTime { get; set; }

    public string? OrderType { get; set; }

    #region Navegation properties
    public List<ReceiptDto> Receipts { get; set; } = new List<ReceiptDto>();
    #endregion
}
