/*
 * One row of an inventory: a style, physical and accountant quantities that may each be null, an
 * optional season and a row number.
 */
using System;

namespace Entities.Entities;

public class InventoryDetail
{
    public Guid InventoryDetailId { get; set; }
    public Guid InventoryId { get; set; }
    public int StyleId { get; set; }
    public decimal? PhysicalQuantity { get; set; }
    public decimal? AccountantQuantity { get; set; }
    public int? SeasonId { get; set; }
    public int RowNumber { get; set; }

    public virtual Inventory Inventory { get; set; }
    public virtual Style Style { get; set; }
}
