/*
 * One stock quantity change for a store and product subfamily in the week starting on
 * WeekStartDay. Quantity is a plain int and can be negative.
 */
using System;

namespace Dtos;

public class StockAdjustmentDto
{
    public int StockAdjustmentId { get; set; }
    public DateTime WeekStartDay { get; set; }
    public int StoreId { get; set; }
    public int ProductSubfamilyId { get; set; }
    public int Quantity { get; set; }
}
