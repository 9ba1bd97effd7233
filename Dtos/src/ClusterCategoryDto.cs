/*
 * Names a cluster category and lists the buyer plans, contact clusters, season plannings and store
 * clusters that use it. All four lists start empty.
 */
using System.Collections.Generic;

namespace Dtos;

public class ClusterCategoryDto
{
    public int ClusterCategoryId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public List<BuyerPlanDto> BuyerPlans { get; set; } = new();

    public List<ContactClusterDto> ContactClusters { get; set; } = new();

    public List<SeasonPlanningDto> SeasonPlannings { get; set; } = new();

    public List<StoreClusterDto> StoreClusters { get; set; } = new();
}
