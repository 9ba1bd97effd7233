/*
 * Stores a named cluster with an optional type string, optional int type key and optional default
 * flag, and lists its ClusterIndex rows.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Cluster
{
    public int ClusterId { get; set; }

    public string Name { get; set; } = null!;

    public string? Type { get; set; }

    public int? TypeKey { get; set; }

    /// <summary>
    /// Nullable, so it can be true, false or unset.
    /// </summary>
    public bool? IsDefault { get; set; }

    public virtual ICollection<ClusterIndex> ClusterIndices { get; set; } = new List<ClusterIndex>();
}
