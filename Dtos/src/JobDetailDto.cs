/*
 * One step of a job. It names a source location, container and container detail, a destination
 * container and location, a quantity and a processed quantity; all of these are optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class JobDetailDto
    {
        public int JobDetailId { get; set; }

        /// <summary>
        /// JobId is nullable here but not in JobContainerDto, so a detail row can exist without a
        /// job.
        /// </summary>
        public int? JobId { get; set; }

        public int? SourceLocationId { get; set; }

        public Guid? SourceContainerId { get; set; }

        public Guid? SourceContainerDetailId { get; set; }

        public int? Quantity { get; set; }

        public Guid? DestinationContainerId { get; set; }

        public int? DestinationLocationId { get; set; }

        public int? ProcessedQuantity { get; set; }
    }
}
