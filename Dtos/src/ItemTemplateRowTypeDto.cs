/*
 * Defines an item template row type under a string RowType key, with a name, optional criteria and
 * a list of ItemTemplateDetailDto rows that starts empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class ItemTemplateRowTypeDto
    {
        public string RowType { get; set; } = null!;

        public string Name { get; set; } = null!;

        public string? Criteria { get; set; }

        public List<ItemTemplateDetailDto> ItemTemplateDetails { get; set; } = new List<ItemTemplateDetailDto>();
    }
}
