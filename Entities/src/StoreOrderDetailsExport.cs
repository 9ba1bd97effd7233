/*
 * Holds one exported row of a store order: store code, name, style, barcode, quantities, stock and
 * export time.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreOrderDetailsExport
{
    public int RecordId { get; set; }

    public Guid StoreOrderId { get; set; }

    /// <summary>
    /// StoreId and StyleId are nullable while StoreCode and Barcode are required strings, so a row
    /// can carry codes without the matching keys.
    /// </summary>
    public int? StoreId { get; set; }

    public string StoreCode { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int? StyleId { get; set; }

    public string Barcode { get; set; } = null!;

    public decimal? OrderedQuantity { get; set; }

    /// <summary>
    /// Here the approved quantity is required and the ordered quantity is nullable.
    /// </summary>
    public decimal ApprovedQuantity { get; set; }

    public decimal? StockQuantity { get; set; }

    public DateTime? ExportTime { get; set; }

    public virtual Store? Store { get; set; }

    public virtual StoreOrder StoreOrder { get; set; } = null!;

    public virtual Style? Style { get; set; }
}
