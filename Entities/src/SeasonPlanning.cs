/*
 * Holds the planning setup for one season: the reference sales seasons, a reference period, a
 * previous season, cost and sale price increments, four adjustments, a store cluster category and
 * the planned products that belong to it.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public partial class SeasonPlanning
    {
        public int SeasonPlanningId { get; set; }

        public int SeasonId { get; set; }

        /// <summary>
        /// A list of season ids kept in one string; its separator and how it is parsed are not
        /// defined here.
        /// </summary>
        public string? ReferenceSalesSeasonIdsList { get; set; }

        public int? PreviousSeasonId { get; set; }

        public decimal? EndOfSeasonStockPercentage { get; set; }

        public decimal? CostPriceIncrement { get; set; }

        public decimal? SalePriceIncrement { get; set; }

        /// <summary>
        /// Nothing here keeps the start date on or before the end date.
        /// </summary>
        public DateOnly? ReferencePeriodStartDate { get; set; }

        public DateOnly? ReferencePeriodEndDate { get; set; }

        /// <summary>
        /// The percentage, the increments and the adjustments are plain nullable decimals with no
        /// range check.
        /// </summary>
        public decimal? Adjustment1 { get; set; }

        public decimal? Adjustment2 { get; set; }

        public decimal? Adjustment3 { get; set; }

        public decimal? Adjustment4 { get; set; }

        public int? StoreClusterCategoryId { get; set; }

        public DateTime? CreateTime { get; set; }

        public DateTime? ModifyTime { get; set; }

        public string? Notes { get; set; }

        public virtual Season? PreviousSeason { get; set; }

        public virtual ClusterCategory? StoreClusterCategory { get; set; }

        public virtual ICollection<SeasonPlanningProduct> SeasonPlanningProducts { get; set; } = new List<SeasonPlanningProduct>();
    }
}
