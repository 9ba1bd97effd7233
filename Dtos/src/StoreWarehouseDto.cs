/*
 * Links a store id to a warehouse type id under its own key.
 */
namespace Dtos;

public class StoreWarehouseDto
{
    public int StoreWarehouseId { get; set; }

    public int StoreId { get; set; }

    public int WarehouseTypeId { get; set; }
}
