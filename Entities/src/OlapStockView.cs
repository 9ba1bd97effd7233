/*
 * Holds a stock quantity per store, date, cause and style, with an int B2cvalue that, unlike
 * Quantity, can never be null.
 */
using System;

namespace Entities.Entities;

public class OlapStockView
{
    public int StoreId { get; set; }

    public DateOnly? MovementDate { get; set; }

    public int CauseId { get; set; }

    public int StyleId { get; set; }

    public decimal? Quantity { get; set; }

    public int B2cvalue { get; set; }
}
