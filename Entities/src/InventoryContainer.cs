/*
 * Join row linking one inventory to one product container by their Guid keys, with a navigation
 * property for each side.
 */
using System;

namespace Entities.Entities;

public class InventoryContainer
{
    public Guid InventoryContainerId { get; set; }
    public Guid InventoryId { get; set; }
    public Guid ProductContainerId { get; set; }

    public virtual Inventory Inventory { get; set; }
    public virtual ProductContainer ProductContainer { get; set; }
}
