/*
 * Gives stock quantities by season, store, style, warehouse type and size, split into commercial,
 * available, not available, defective, reserved, transit and wrecked amounts.
 */
namespace Entities.Entities
{
    public partial class WarehouseSeasonStockView
    {
        public int? SeasonId { get; set; }

        public string? SeasonName { get; set; }

        public int StoreId { get; set; }

        public string StoreCode { get; set; } = null!;

        public int StyleId { get; set; }

        public int? WarehouseTypeId { get; set; }

        public string SizeCode { get; set; } = null!;

        /// <summary>
        /// SizeIndex is a string, so ordering by it compares text, and "10" sorts before "9".
        /// </summary>
        public string SizeIndex { get; set; } = null!;

        public string? Barcode { get; set; }

        /// <summary>
        /// The quantities are nullable decimals, and adding a null one gives null: 3 + null is
        /// null, not 3.
        /// </summary>
        public decimal? CommercialStockQuantity { get; set; }

        public decimal? AvailableStockQuantity { get; set; }

        public decimal? NotAvailableStockQuantity { get; set; }

        public decimal? DefectiveStockQuantity { get; set; }

        public decimal? ReservedStockQuantity { get; set; }

        public decimal? TransitStockQuantity { get; set; }

        public decimal? WreckedStockQuantity { get; set; }
    }
}
