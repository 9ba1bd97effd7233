/*
 * One value of a KPI instance over the range from RangeStart to RangeEnd, linked by the
 * KpiInstance Guid.
 */
using System;

namespace Entities.Entities;

public class KpiHistoryItem
{
    public Guid Oid { get; set; }
    public Guid? KpiInstance { get; set; }
    public DateTime? RangeStart { get; set; }
    public DateTime? RangeEnd { get; set; }
    public double? Value { get; set; }
    public int? OptimisticLockField { get; set; }

    public virtual KpiInstance KpiInstanceNavigation { get; set; }
}
