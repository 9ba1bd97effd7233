/*
 * Defines a named group of contacts, with ContactClusterDetails as its member rows, an optional
 * category and the promotions that use it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class ContactCluster
{
    public int ContactClusterId { get; set; }

    public string? Code { get; set; }

    public string Name { get; set; } = null!;

    public int? ClusterCategoryId { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Non-nullable, so a new cluster is inactive until this is set.
    /// </summary>
    public bool IsActive { get; set; }

    public virtual ClusterCategory? ClusterCategory { get; set; }

    public virtual ICollection<ContactClusterDetail> ContactClusterDetails { get; set; } = new List<ContactClusterDetail>();

    public virtual ICollection<Promotion> Promotions { get; set; } = new List<Promotion>();
}
