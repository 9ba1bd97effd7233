/*
 * One row of an inventory: a style's quantities under a parent InventoryId, with a RowNumber and
 * optional season and warehouse type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class InventoryDetailDto
    {
        public Guid InventoryDetailId { get; set; }

        public Guid InventoryId { get; set; }

        public int StyleId { get; set; }

        /// <summary>
        /// PhysicalQuantity and AccountantQuantity are nullable and stored independently; the class
        /// does not compute any difference between them.
        /// </summary>
        public decimal? PhysicalQuantity { get; set; }

        public decimal? AccountantQuantity { get; set; }

        public int? SeasonId { get; set; }

        public int RowNumber { get; set; }

        public int? WarehouseTypeId { get; set; }
    }
}
