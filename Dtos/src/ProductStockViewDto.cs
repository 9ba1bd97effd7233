/*
 * Holds a product's stock for one store and year. Quantity is split into commercial, available,
 * not-available, defective, reserved, transit and wrecked, alongside stock values with and without
 * VAT and an optional modify time.
 */
using System;

namespace Dtos;

public partial class ProductStockViewDto
{
    public string ProductId { get; set; } = null!;

    /// <summary>
    /// Year is a short, unlike the int years elsewhere, so it holds at most 32767.
    /// </summary>
    public short Year { get; set; }

    public int StoreId { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    /// <summary>
    /// Quantities are decimal?, but stock values are non-nullable ints that read 0 when unset.
    /// </summary>
    public int CommercialStockValueVatExcluded { get; set; }

    public int CommercialStockValueVatIncluded { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    public int AvailableStockValueVatExcluded { get; set; }

    public int AvailableStockValueVatIncluded { get; set; }

    public decimal? DefectiveStockQuantity { get; set; }

    public decimal? ReservedStockQuantity { get; set; }

    public decimal? TransitStockQuantity { get; set; }

    public decimal? WreckedStockQuantity { get; set; }

    public DateTime? ModifyTime { get; set; }
}
