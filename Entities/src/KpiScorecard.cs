/*
 * Named scorecard keyed by Oid; its KPI instances are reached through the join rows in
 * KpiScorecardScorecardsKpiInstanceIndicators.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class KpiScorecard
{
    public Guid Oid { get; set; }
    public string Name { get; set; }
    public int? OptimisticLockField { get; set; }
    public int? Gcrecord { get; set; }

    public virtual ICollection<KpiScorecardScorecardsKpiInstanceIndicator> KpiScorecardScorecardsKpiInstanceIndicators { get; set; } = new List<KpiScorecardScorecardsKpiInstanceIndicator>();
}
