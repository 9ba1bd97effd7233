/*
 * Names a distribution by required Code and optional Name and TypeCode, and owns the
 * DistributionDetail rows that carry per-store weights.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class Distribution
{
    public int DistributionId { get; set; }

    public string Code { get; set; } = null!;

    public string? Name { get; set; }

    public DateTime? CreateTime { get; set; }

    public string? TypeCode { get; set; }

    public virtual ICollection<DistributionDetail> DistributionDetails { get; set; } = new List<DistributionDetail>();
}
