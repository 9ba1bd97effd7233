/*
 * Links one store to one store cluster and adds optional rate, priority and weight values for that
 * membership.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreClusterDetail
{
    public int StoreClusterDetailId { get; set; }

    public int StoreClusterId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// All three of these ints are nullable and no code here orders or weighs anything by them.
    /// </summary>
    public int? Rate { get; set; }

    public int? Priority { get; set; }

    public int? Weight { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual StoreCluster StoreCluster { get; set; } = null!;
}
