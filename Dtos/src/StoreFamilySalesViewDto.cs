/*
 * Holds one row of store sales per date, family and subfamily, with quantity and VAT-included net
 * and gross values. Every column except StoreId is nullable.
 */
namespace Dtos;

public class StoreFamilySalesViewDto
{
    public int StoreId { get; set; }

    public string? Store { get; set; }

    public DateOnly? MovementDate { get; set; }

    public string? Family { get; set; }

    public string? Subfamily { get; set; }

    public decimal? Quantity { get; set; }

    public decimal? NetValueVatIncluded { get; set; }

    public decimal? GrossValueVatIncluded { get; set; }
}
