/*
 * A warehouse type with a code, a name and an optional OutputOrder, listing the store warehouses
 * of that type.
 */
namespace Entities.Entities;

public partial class WarehouseType
{
    public int WarehouseTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public short? OutputOrder { get; set; }

    public virtual ICollection<StoreWarehouse> StoreWarehouses { get; set; } = new List<StoreWarehouse>();
}
