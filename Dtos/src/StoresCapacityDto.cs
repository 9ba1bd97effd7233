/*
 * Holds a quantity for a store, product family and subfamily. Every field except the key is
 * nullable.
 */
namespace Dtos;

public class StoresCapacityDto
{
    public int StoreCapacityId { get; set; }

    public int? StoreId { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? Quantity { get; set; }
}
