/*
 * Holds a named sales total with VAT-included net and gross values and an optional target.
 */
namespace Dtos;

public class StoreSalesViewDto
{
    public string Name { get; set; } = null!;

    public decimal? TargetNetValueVatIncluded { get; set; }

    public decimal NetValueVatIncluded { get; set; }

    public decimal GrossValueVatIncluded { get; set; }
}
