/*
 * Holds a product's season lot: its quantities, its optional start and end dates, and its optional
 * sale-end and validity day counts. GetClone returns an independent copy of the lot.
 */
using System;

namespace PromoEngine.Lots
{
    public class Lot
    {
        public string ProductId { get; set; }
        public int SeasonId { get; set; }
        public Nullable<DateTime> StartDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        public decimal SeasonCommercialQuantity { get; set; }
        public decimal SeasonAvailableQuantity { get; set; }
        public decimal VirtualSeasonQuantity { get; set; }
        public string SeasonName { get; set; }
        public Nullable<int> SaleEndDays { get; set; }
        public Nullable<int> ValidityDays { get; set; }
        /// <summary>
        /// Clona la lotto sorgente
        /// </summary>
        /// <returns></returns>
        public Lot GetClone()
        {
            // Every property is a string, a value type or a nullable value type, so this
            // member-by-member copy shares no mutable state with the source. Any new property must
            // also be copied here, or the clone keeps that property's default value.
            Lot copia = new Lot();
            copia.ProductId = this.ProductId;
            copia.SeasonId = this.SeasonId;
            copia.StartDate = this.StartDate;
            copia.EndDate = this.EndDate;
            copia.SeasonCommercialQuantity = this.SeasonCommercialQuantity;
            copia.SeasonAvailableQuantity = this.SeasonAvailableQuantity;
            copia.VirtualSeasonQuantity = this.VirtualSeasonQuantity;
            copia.SeasonName = this.SeasonName;
            copia.SaleEndDays = this.SaleEndDays;
            copia.ValidityDays = this.ValidityDays;

            return copia;
        }
    }
}
