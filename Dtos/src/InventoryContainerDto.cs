/*
 * Links one inventory, through InventoryId, to one product container, under its own Guid key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class InventoryContainerDto
    {
        public Guid InventoryContainerId { get; set; }

        public Guid InventoryId { get; set; }

        public Guid ProductContainerId { get; set; }
    }
}
