/*
 * Describes a warehouse type with an optional output order and three related lists, each
 * initialized empty so callers can enumerate them without null checks.
 */
using System.Collections.Generic;

namespace Dtos;

public class WarehouseTypeDto
{
    public int WarehouseTypeId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public short? OutputOrder { get; set; }

    public List<CauseDto> Causes { get; set; } = new();

    public List<MovementDto> Movements { get; set; } = new();

    public List<StoreWarehouseDto> StoreWarehouses { get; set; } = new();
}
