/*
 * Records a nullable decimal quantity for one combination of a string ProductId, a StoreId and a
 * ColorId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class InProductDto
    {
        public string ProductId { get; set; } = null!;

        public int StoreId { get; set; }

        public int ColorId { get; set; }

        public decimal? Quantity { get; set; }
    }

}
