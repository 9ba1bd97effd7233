/*
 * A minimal movement row: product, store, timestamp and a decimal quantity that can be fractional.
 */
using System;

namespace Dtos;

public class WiproductMovementsViewDto
{
    public string ProductId { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int StoreId { get; set; }

    public DateTime MovementTime { get; set; }

    public decimal Quantity { get; set; }
}
