/*
 * Describes one stock count at a store: its timing fields, theoretical, revealed and difference
 * quantity totals, and links to the creating user, the store, containers, detail rows and
 * movements. CertifyTime and TransferTime are nullable and read as null while unset.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class Inventory
{
    public Guid InventoryId { get; set; }
    public int StoreId { get; set; }
    public string Name { get; set; }
    public int? InventoryNumber { get; set; }
    public DateTime CreateTime { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime? CertifyTime { get; set; }
    public decimal TheoreticalQuantity { get; set; }
    public decimal RevealedQuantity { get; set; }
    /// <summary>
    /// Stored rather than computed; nothing in this class keeps it in step with the theoretical and
    /// revealed quantities.
    /// </summary>
    public decimal DifferenceQuantity { get; set; }
    public Guid CreateUserId { get; set; }
    public DateTime LastUpdateTime { get; set; }
    public DateTime? TransferTime { get; set; }
    public string StockType { get; set; }
    public string Criteria { get; set; }
    public int? PriceListId { get; set; }

    public virtual SecuritySystemUser CreateUser { get; set; }
    /// <summary>
    /// The collections start as empty lists, so a new Inventory can take children without a null
    /// check.
    /// </summary>
    public virtual ICollection<InventoryContainer> InventoryContainers { get; set; } = new List<InventoryContainer>();
    public virtual ICollection<InventoryDetail> InventoryDetails { get; set; } = new List<InventoryDetail>();
    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();
    public virtual Store Store { get; set; }
}
