/*
 * Holds the order and sales amounts for one store on one optional day.
 */
using System;

namespace Dtos;

public class WscommissionsViewDto
{
    public int StoreId { get; set; }

    public DateOnly? Day { get; set; }

    public decimal OrdersAmount { get; set; }

    public decimal SalesAmount { get; set; }
}
