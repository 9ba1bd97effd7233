/*
 * Holds sales quantity and net value for one product family in one store.
 */
namespace Dtos;

public class WsfamilySalesViewDto
{
    public int ProductFamilyId { get; set; }

    public decimal? Quantity { get; set; }

    public decimal? SalesNetValue { get; set; }

    /// <summary>
    /// CreateTime is a nullable int, not a date type, and its encoding is not defined here.
    /// </summary>
    public int? CreateTime { get; set; }

    public int StoreId { get; set; }

    public string ProductFamilyName { get; set; } = null!;
}
