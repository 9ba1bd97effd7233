/*
 * Holds stock figures for one style in one store for one year, split into commercial, available,
 * not-available, defective, reserved, transit and wrecked quantities. Every quantity is a nullable
 * decimal, so an absent figure is kept apart from zero.
 */
namespace Dtos
{
    public class StyleStockViewDto
    {
        /// <summary>
        /// Nullable, so a row can be built without its own stock identifier.
        /// </summary>
        public Guid? StyleStockId { get; set; }

        public short Year { get; set; }

        public int StoreId { get; set; }

        public int StyleId { get; set; }

        public decimal? CommercialStockQuantity { get; set; }

        public decimal? AvailableStockQuantity { get; set; }

        public decimal? NotAvailableStockQuantity { get; set; }

        public decimal? DefectiveStockQuantity { get; set; }

        public decimal? ReservedStockQuantity { get; set; }

        public decimal? TransitStockQuantity { get; set; }

        public decimal? WreckedStockQuantity { get; set; }

        public DateTime? ModifyTime { get; set; }
    }
}
