/*
 * KPI instance keyed by Oid, with a forced measurement time and settings text. It points to one
 * definition through the KpiDefinition Guid and owns its history items and scorecard join rows.
 * KpiDefinitions is the collection side of the two-way link with KpiDefinition.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class KpiInstance
{
    public Guid Oid { get; set; }
    public DateTime? ForceMeasurementDateTime { get; set; }
    public Guid? KpiDefinition { get; set; }
    public string Settings { get; set; }
    public int? OptimisticLockField { get; set; }
    public int? Gcrecord { get; set; }

    public virtual KpiDefinition KpiDefinitionNavigation { get; set; }
    public virtual ICollection<KpiDefinition> KpiDefinitions { get; set; } = new List<KpiDefinition>();
    public virtual ICollection<KpiHistoryItem> KpiHistoryItems { get; set; } = new List<KpiHistoryItem>();
    public virtual ICollection<KpiScorecardScorecardsKpiInstanceIndicator> KpiScorecardScorecardsKpiInstanceIndicators { get; set; } = new List<KpiScorecardScorecardsKpiInstanceIndicator>();
}
