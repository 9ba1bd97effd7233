/*
 * Same shape as SalesPaymentPerDay: a store id and a DateOnly day.
 */
namespace Entities.Entities;

public partial class SalesPerDay
{
    public int StoreId { get; set; }

    public DateOnly Day { get; set; }
}
