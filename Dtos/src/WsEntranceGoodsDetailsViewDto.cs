/*
 * Holds one goods-entry line: entry id, optional style and a decimal quantity.
 */
using System;

namespace Dtos;

public class WsentranceGoodsDetailsViewDto
{
    public Guid EntranceGoodsId { get; set; }

    public int? StyleId { get; set; }

    public decimal Quantity { get; set; }
}
