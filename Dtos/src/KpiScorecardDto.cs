/*
 * Names a scorecard under an Oid Guid. It lists its KPI instance links with the same link type
 * that KpiInstanceDto uses, and the list starts empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class KpiScorecardDto
    {
        public Guid Oid { get; set; }

        public string? Name { get; set; }

        public int? OptimisticLockField { get; set; }

        public int? Gcrecord { get; set; }

        public List<KpiScorecardScorecardsKpiInstanceIndicatorDto> KpiScorecardScorecardsKpiInstanceIndicators { get; set; } = new List<KpiScorecardScorecardsKpiInstanceIndicatorDto>();
    }
}
