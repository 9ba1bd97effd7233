/*
 * Flat dashboard row of per-store sales figures: current and previous quantity, receipt count, net
 * and gross VAT-included values and count-in, plus a target value.
 */
namespace Dtos;

public class DashboardLiveSaleDto
{
    public int CompanyId { get; set; }

    public int StoreId { get; set; }

    public string? Company { get; set; }

    public string Store { get; set; } = null!;

    public string? Code { get; set; }

    public decimal? Quantity { get; set; }

    /// <summary>
    /// The current receipt count is a nullable float while PreviousReceiptsCount is a nullable int,
    /// so comparing the two needs a conversion.
    /// </summary>
    public float? ReceiptsCount { get; set; }

    public decimal? NetValueVatIncluded { get; set; }

    public decimal? GrossValueVatIncluded { get; set; }

    public decimal? PreviousQuantity { get; set; }

    public int? PreviousReceiptsCount { get; set; }

    public decimal? PreviousNetValueVatIncluded { get; set; }

    public decimal? PreviousGrossValueVatIncluded { get; set; }

    public decimal? TargetValueVatIncluded { get; set; }

    public int CountIn { get; set; }

    public int PreviousCountIn { get; set; }
}
