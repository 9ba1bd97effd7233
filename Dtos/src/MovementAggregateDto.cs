/*
 * Holds one figure per store, year, style and cause group: a quantity and values without and with
 * VAT, plus optional season, modify time and warehouse type.
 */
using System;

namespace Dtos
{
    public class MovementAggregateDto
    {
        public int MovementAggregateId { get; set; }

        public int StoreId { get; set; }

        public short Year { get; set; }

        public int StyleId { get; set; }

        public int CauseGroupId { get; set; }

        public decimal Quantity { get; set; }

        public decimal ValueVatExcluded { get; set; }

        /// <summary>
        /// Only the VAT-included value is nullable; the VAT-excluded one defaults to 0.
        /// </summary>
        public decimal? ValueVatIncluded { get; set; }

        public int? SeasonId { get; set; }

        public DateTime? ModifyTime { get; set; }

        public int? WarehouseTypeId { get; set; }
    }
}
