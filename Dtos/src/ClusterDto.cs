/*
 * Describes a named, typed cluster with an optional default flag and a list of its index entries.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class ClusterDto
{
    public int ClusterId { get; set; }

    /// <summary>
    /// Nullable and separate from the string Type, so both may be set independently.
    /// </summary>
    public int? TypeKey { get; set; }

    public bool? IsDefault { get; set; }

    public string Name { get; set; } = null!;

    public string Type { get; set; } = null!;

    public List<ClusterIndexDto> ClusterIndices { get; set; } = new();
}
