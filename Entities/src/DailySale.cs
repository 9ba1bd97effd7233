/*
 * Records the confirmed quantity of one style sold at one store on one day.
 */
using System;

namespace Entities.Entities;

public partial class DailySale
{
    public int StoreId { get; set; }

    public DateOnly Day { get; set; }

    public int StyleId { get; set; }

    public int ConfirmedQuantity { get; set; }
}
