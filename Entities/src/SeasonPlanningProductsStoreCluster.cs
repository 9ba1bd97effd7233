/*
 * Holds the sell-in, sell-out and sell-out rate figures of one planned product for one store
 * cluster, and both links can be null.
 */
using System;

namespace Entities.Entities
{
    public partial class SeasonPlanningProductsStoreCluster
    {
        public Guid SeasonPlanningProductsStoreClusterId { get; set; }

        public Guid? SeasonPlanningProductId { get; set; }

        public int? StoreClusterId { get; set; }

        /// <summary>
        /// Nothing here keeps these figures in step with the totals on the parent planned product.
        /// </summary>
        public decimal? SellInQuantity { get; set; }

        public decimal? SellOutQuantity { get; set; }

        public decimal? SellOutRate { get; set; }

        public virtual SeasonPlanningProduct? SeasonPlanningProduct { get; set; }

        public virtual StoreCluster? StoreCluster { get; set; }
    }
}
