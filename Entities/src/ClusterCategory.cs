/*
 * Stores a category with a required name and code, referenced by buyer plans, contact clusters and
 * store clusters.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class ClusterCategory
{
    public int ClusterCategoryId { get; set; }

    /// <summary>
    /// Name and Code use null!, so they read null on a new category until set.
    /// </summary>
    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    /// <summary>
    /// All three collections start empty, so a new category can be iterated without a null check.
    /// </summary>
    public virtual ICollection<BuyerPlan> BuyerPlans { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<ContactCluster> ContactClusters { get; set; } = new List<ContactCluster>();

    public virtual ICollection<StoreCluster> StoreClusters { get; set; } = new List<StoreCluster>();
}
