/*
 * Holds commercial, available and not-available stock per year, store, style and optional season.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StyleYearSeasonStockView
{
    public short Year { get; set; }

    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public int? SeasonId { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }
}
