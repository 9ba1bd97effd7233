/*
 * Holds a named row of net and gross values including VAT, with an optional target value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreSalesView
{
    public string Name { get; set; } = null!;

    public decimal? TargetNetValueVatIncluded { get; set; }

    public decimal NetValueVatIncluded { get; set; }

    public decimal GrossValueVatIncluded { get; set; }
}
