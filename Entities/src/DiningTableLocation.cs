/*
 * Groups a store's dining tables under a named location; StoreId is required here, while a table's
 * link to a location is optional.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class DiningTableLocation
{
    public int DiningTableLocationId { get; set; }

    public string Name { get; set; } = null!;

    public int StoreId { get; set; }

    public virtual ICollection<DiningTable> DiningTables { get; set; } = new List<DiningTable>();

    public virtual Store Store { get; set; } = null!;
}
