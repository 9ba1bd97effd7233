/*
 * One row of an item template, linked by ItemTemplateId. RowType is a string of the same type as
 * the ItemTemplateRowTypeDto key, and the quantities, product criteria and price are all optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class ItemTemplateDetailDto
    {
        public int ItemTemplateDetailId { get; set; }

        public int ItemTemplateId { get; set; }

        public string? RowType { get; set; }

        public decimal? MinQuantity { get; set; }

        public decimal? Quantity { get; set; }

        public string? ProductsCriteria { get; set; }

        public decimal? Price { get; set; }
    }
}
