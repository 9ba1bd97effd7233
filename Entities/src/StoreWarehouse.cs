/*
 * Names a warehouse of a given warehouse type that belongs to a store.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreWarehouse
{
    public int StoreWarehouseId { get; set; }

    /// <summary>
    /// Only the warehouse type has a navigation here, and StoreId has no Store navigation in this
    /// class.
    /// </summary>
    public int StoreId { get; set; }

    public int WarehouseTypeId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public virtual WarehouseType WarehouseType { get; set; } = null!;
}
