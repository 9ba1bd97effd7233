/*
 * Describes an item template with an optional code, name, product, price and template type. It
 * holds lists of ItemTemplateDetailDto rows, whose ItemTemplateId matches this key's type, and of
 * order details; both lists start empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class ItemTemplateDto
    {
        public int ItemTemplateId { get; set; }

        public string? Code { get; set; }

        public string? Name { get; set; }

        public string? ProductId { get; set; }

        public decimal? Price { get; set; }

        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// IsEnabled is a plain bool, so unlike the nullable fields here it defaults to false
        /// rather than null.
        /// </summary>
        public bool IsEnabled { get; set; }

        public int? MinimumAdvanceRequired { get; set; }

        public string? TemplateType { get; set; }

        public List<ItemTemplateDetailDto> ItemTemplateDetails { get; set; } = new List<ItemTemplateDetailDto>();

        public List<OrderDetailDto> OrderDetails { get; set; } = new List<OrderDetailDto>();
    }
}
