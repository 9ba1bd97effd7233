/*
 * Links scorecards and indicators through two nullable Guids, Scorecards and Indicators, under its
 * own Oid key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class KpiScorecardScorecardsKpiInstanceIndicatorDto
    {
        public Guid? Indicators { get; set; }

        public Guid? Scorecards { get; set; }

        public Guid Oid { get; set; }

        public int? OptimisticLockField { get; set; }
    }
}
