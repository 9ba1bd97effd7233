/*
 * Assigns a price list to a store between a start date and an end date, with optional notes and an
 * external code.
 */
namespace Dtos;

public class B2cpriceListDto
{
    public int B2cpriceListId { get; set; }

    public int StoreId { get; set; }

    public int PriceListId { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly EndDate { get; set; }

    public string? Notes { get; set; }

    public string ExternalCode { get; set; }
}
