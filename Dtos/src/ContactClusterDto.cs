/*
 * Describes a contact cluster with an optional ClusterCategoryId and an IsActive flag that
 * defaults to false. Its detail and promotion lists start empty.
 */
namespace Dtos
{
    public class ContactClusterDto
    {
        public int ContactClusterId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; } = null!;

        public int? ClusterCategoryId { get; set; }

        public string Notes { get; set; }

        public bool IsActive { get; set; }

        public List<ContactClusterDetailDto> ContactClusterDetails { get; set; } = new();

        public List<PromotionDto> Promotions { get; set; } = new();
    }
}
