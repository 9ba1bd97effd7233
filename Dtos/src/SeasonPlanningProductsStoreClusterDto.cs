/*
 * Holds one product's figures for a single store cluster: nullable sell-in, sell-out and rate
 * values, tied to the product by a Guid? of the same type as SeasonPlanningProductDto's key.
 */
using System;

namespace Dtos;

public class SeasonPlanningProductsStoreClusterDto
{
    public Guid SeasonPlanningProductsStoreClusterId { get; set; }
    public Guid? SeasonPlanningProductId { get; set; }
    public int? StoreClusterId { get; set; }
    public decimal? SellInQuantity { get; set; }
    public decimal? SellOutQuantity { get; set; }
    public decimal? SellOutRate { get; set; }
}
