/*
 * Holds one stock entry; all four properties are nullable and carry no logic.
 */
namespace Dtos;

public class StockDto
{
    public string? Code { get; set; }

    public int? Quantity { get; set; }

    public int? WarehouseTypeId { get; set; }

    public int? CauseId { get; set; }
}
