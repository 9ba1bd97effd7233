/*
 * One store's confirmed quantity for one style on one calendar day.
 */
using System;

namespace Dtos;

public class DailySaleDto
{
    public int StoreId { get; set; }

    public DateOnly Day { get; set; }

    public int StyleId { get; set; }

    public int ConfirmedQuantity { get; set; }
}
