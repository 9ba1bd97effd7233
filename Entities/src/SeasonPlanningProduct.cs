/*
 * Holds one planned product within a season planning. It records the previous product it refers
 * to, the subfamily, group and type ids, the supplier, and the new season product's code, name and
 * id. It also holds the sell-in, sell-out, price and margin figures. It links back to its season
 * planning and holds quantities for each store cluster in SeasonPlanningProductsStoreClusters.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public class SeasonPlanningProduct
    {
        public Guid SeasonPlanningProductId { get; set; }

        public int? SeasonPlanningId { get; set; }

        /// <summary>
        /// Product ids are strings, while the subfamily, group and type ids are ints.
        /// </summary>
        public string? PreviousProductId { get; set; }

        public int? ProductSubfamilyId { get; set; }

        public int? ProductGroupId { get; set; }

        public int? ProductTypeId { get; set; }

        public int? ProductColorCount { get; set; }

        /// <summary>
        /// SupplierId links to a Company through the Supplier property.
        /// </summary>
        public int? SupplierId { get; set; }

        public string? Metric { get; set; }

        public string? PlanningStatus { get; set; }

        public string? NewSeasonProductCode { get; set; }

        public string? NewSeasonProductName { get; set; }

        public string? NewSeasonProductId { get; set; }

        /// <summary>
        /// The quantities, values, rate and margin are stored as they are set, and no property
        /// computes one from another, so a change to a price leaves SellInValue and Margin
        /// unchanged.
        /// </summary>
        public decimal? SellInQuantity { get; set; }

        public decimal? AcquisitionPrice { get; set; }

        public decimal? SalePrice { get; set; }

        public decimal? SellInValue { get; set; }

        public decimal? SellOutQuantity { get; set; }

        public decimal? SellOutValue { get; set; }

        public decimal? SellOutRate { get; set; }

        public decimal? Margin { get; set; }

        public string? Notes { get; set; }

        public int? BuyerPlanProductId { get; set; }

        public virtual BuyerPlanProduct? BuyerPlanProduct { get; set; }

        public virtual Product? PreviousProduct { get; set; }

        public virtual ProductGroup? ProductGroup { get; set; }

        public virtual ProductSubfamily? ProductSubfamily { get; set; }

        public virtual ProductType? ProductType { get; set; }

        public virtual SeasonPlanning? SeasonPlanning { get; set; }

        public virtual Company? Supplier { get; set; }

        public virtual ICollection<SeasonPlanningProductsStoreCluster> SeasonPlanningProductsStoreClusters { get; set; } = new List<SeasonPlanningProductsStoreCluster>();
    }
}
