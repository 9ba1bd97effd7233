/*
 * Describes a store inventory header and carries its containers, detail rows and movements as
 * child lists. InventoryContainerDto and InventoryDetailDto items hold an InventoryId of the same
 * Guid type as this key. All three lists start empty, so reading one on a new instance yields null
 * only if a caller assigns null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class InventoryDto
    {
        public Guid InventoryId { get; set; }

        public int StoreId { get; set; }

        public int? InventoryNumber { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime? CertifyTime { get; set; }

        public decimal TheoreticalQuantity { get; set; }

        public decimal RevealedQuantity { get; set; }

        public decimal DifferenceQuantity { get; set; }

        public Guid CreateUserId { get; set; }

        public DateTime LastUpdateTime { get; set; }

        public DateTime? TransferTime { get; set; }

        /// <summary>
        /// Name and StockType are set to null! to silence nullable warnings, so they still hold
        /// null until they are assigned.
        /// </summary>
        public string Name { get; set; } = null!;

        public string StockType { get; set; } = null!;

        public string? Criteria { get; set; }

        public int? PriceListId { get; set; }

        public List<InventoryContainerDto> InventoryContainers { get; set; } = new List<InventoryContainerDto>();

        public List<InventoryDetailDto> InventoryDetails { get; set; } = new List<InventoryDetailDto>();

        public List<MovementDto> Movements { get; set; } = new List<MovementDto>();
    }
}
