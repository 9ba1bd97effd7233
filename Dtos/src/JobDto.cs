/*
 * Describes a job at a store with its type, timing, priority, approval and assigned user, plus
 * lists of container links and detail rows that start empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class JobDto
    {
        public int JobId { get; set; }

        public int StoreId { get; set; }

        /// <summary>
        /// Type is non-nullable but set to null!, so it holds null until it is assigned.
        /// </summary>
        public string Type { get; set; } = null!;

        public int? ScannerId { get; set; }

        public string? Description { get; set; }

        public DateTime CreateTime { get; set; }

        /// <summary>
        /// StartTime and EndTime are nullable while CreateTime is not, and nothing checks that the
        /// end comes after the start.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public int Priority { get; set; }

        public Guid? EntranceGoodsId { get; set; }

        public int? DestinationLocationId { get; set; }

        public Guid? ProductContainerId { get; set; }

        public Guid AssignedUserId { get; set; }

        public bool IsApproved { get; set; }

        public List<JobContainerDto> JobContainers { get; set; } = new List<JobContainerDto>();

        public List<JobDetailDto> JobDetails { get; set; } = new List<JobDetailDto>();
    }
}
