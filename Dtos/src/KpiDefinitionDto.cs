/*
 * Describes a KPI definition keyed by an Oid Guid. It holds criteria and expression strings, green
 * and red zone thresholds as doubles, range and comparison settings, measurement options and a
 * KpiInstanceDto list that starts empty. It links to instances in two ways, through a single
 * optional KpiInstance Guid and through the KpiInstances list, and KpiInstanceDto mirrors this
 * with KpiDefinition and KpiDefinitions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class KpiDefinitionDto
    {
        public Guid Oid { get; set; }

        public string? TargetObjectType { get; set; }

        public DateTime? Changed { get; set; }

        public Guid? KpiInstance { get; set; }

        public string? Name { get; set; }

        public bool? Active { get; set; }

        public string? Criteria { get; set; }

        public string? Expression { get; set; }

        public double? GreenZone { get; set; }

        public double? RedZone { get; set; }

        public string? Range { get; set; }

        public bool? Compare { get; set; }

        public string? RangeToCompare { get; set; }

        public int? MeasurementFrequency { get; set; }

        public int? MeasurementMode { get; set; }

        /// <summary>
        /// MeasurementFrequency, MeasurementMode and Direction are plain nullable ints; no enum
        /// mapping or range check is applied here.
        /// </summary>
        public int? Direction { get; set; }

        public DateTime? ChangedOn { get; set; }

        public string? SuppressedSeries { get; set; }

        public bool? EnableCustomizeRepresentation { get; set; }

        public int? OptimisticLockField { get; set; }

        public int? Gcrecord { get; set; }

        public List<KpiInstanceDto> KpiInstances { get; set; } = new List<KpiInstanceDto>();
    }
}
