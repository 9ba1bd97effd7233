/*
 * Only a store id and a DateOnly day are declared in this part.
 */
namespace Entities.Entities;

public partial class SalesPaymentPerDay
{
    public int StoreId { get; set; }

    public DateOnly Day { get; set; }
}
