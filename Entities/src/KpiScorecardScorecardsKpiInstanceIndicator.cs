/*
 * Join row with its own Oid key, linking a scorecard (Scorecards) to a KPI instance (Indicators);
 * both sides are nullable.
 */
using System;

namespace Entities.Entities;

public class KpiScorecardScorecardsKpiInstanceIndicator
{
    public Guid? Indicators { get; set; }
    public Guid? Scorecards { get; set; }
    public Guid Oid { get; set; }
    public int? OptimisticLockField { get; set; }

    public virtual KpiInstance IndicatorsNavigation { get; set; }
    public virtual KpiScorecard ScorecardsNavigation { get; set; }
}
