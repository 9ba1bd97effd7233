/*
 * One recorded value of a KPI instance for the span from RangeStart to RangeEnd, linked by the
 * optional KpiInstance Guid; nothing checks the order of the range.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class KpiHistoryItemDto
    {
        public Guid Oid { get; set; }

        public Guid? KpiInstance { get; set; }

        public DateTime? RangeStart { get; set; }

        public DateTime? RangeEnd { get; set; }

        public double? Value { get; set; }

        public int? OptimisticLockField { get; set; }
    }
}
