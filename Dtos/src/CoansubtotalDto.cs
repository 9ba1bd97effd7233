/*
 * Describes a named subtotal with a Formula string and the template detail rows attached to it.
 * Those rows carry a nullable SubtotalId of the same int type as SubtotalId here.
 */
namespace Dtos
{
    public class CoansubtotalDto
    {
        public int SubtotalId { get; set; }

        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public string Formula { get; set; } = null!;

        public int CompanyId { get; set; }

        public List<CoanreportTemplateDetailDto> CoanreportTemplateDetails { get; set; } = new();
    }
}
