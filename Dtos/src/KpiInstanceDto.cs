/*
 * Describes a KPI instance with an optional forced measurement time and a settings string,
 * pointing to a definition through the KpiDefinition Guid. It holds lists of definitions, history
 * items and scorecard links, all starting empty. The link type is the same one KpiScorecardDto
 * lists.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class KpiInstanceDto
    {
        public Guid Oid { get; set; }

        public DateTime? ForceMeasurementDateTime { get; set; }

        public Guid? KpiDefinition { get; set; }

        public string? Settings { get; set; }

        public int? OptimisticLockField { get; set; }

        public int? Gcrecord { get; set; }

        public List<KpiDefinitionDto> KpiDefinitions { get; set; } = new List<KpiDefinitionDto>();

        public List<KpiHistoryItemDto> KpiHistoryItems { get; set; } = new List<KpiHistoryItemDto>();

        public List<KpiScorecardScorecardsKpiInstanceIndicatorDto> KpiScorecardScorecardsKpiInstanceIndicators { get; set; } = new List<KpiScorecardScorecardsKpiInstanceIndicatorDto>();
    }
}
