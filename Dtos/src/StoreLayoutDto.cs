/*
 * Links a layout id to an optional country, company and store.
 */
namespace Dtos;

public class StoreLayoutDto
{
    public int StoreLayoutId { get; set; }

    public int? CountryId { get; set; }

    public int? CompanyId { get; set; }

    public int? StoreId { get; set; }

    public int LayoutId { get; set; }
}
