/*
 * Holds stock quantities for one style in one store, split by season; SeasonId and all three
 * quantities are nullable, so a missing value stays distinct from zero.
 */
namespace Dtos
{
    public class StyleSeasonStockViewDto
    {
        public int StoreId { get; set; }

        public int StyleId { get; set; }

        public int? SeasonId { get; set; }

        public decimal? CommercialStockQuantity { get; set; }

        public decimal? AvailableStockQuantity { get; set; }

        public decimal? NotAvailableStockQuantity { get; set; }
    }
}
