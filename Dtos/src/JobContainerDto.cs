/*
 * Links a job, through its int JobId, to one product container identified by a Guid.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class JobContainerDto
    {
        public int JobContainerId { get; set; }

        public int JobId { get; set; }

        public Guid ProductContainerId { get; set; }
    }
}
