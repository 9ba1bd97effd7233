/*
 * Records a text description against a container Guid, with an optional usage time that may be
 * null.
 */
using System;

namespace Dtos;

public partial class ProductContainersUsageHistoryDto
{
    public Guid ProductContainerId { get; set; }

    public DateTime? UsageTime { get; set; }

    public string Description { get; set; } = null!;
}
