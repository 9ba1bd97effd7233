/*
 * Total for one store per month and year, numbered by RowNumber; Month, Year and Total may be
 * null.
 */
namespace Entities.Entities;

public partial class WssalesView
{
    public int RowNumber { get; set; }

    public int? Month { get; set; }

    public int? Year { get; set; }

    public decimal? Total { get; set; }

    public int StoreId { get; set; }
}
