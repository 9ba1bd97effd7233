/*
 * Joins a cluster to a contact. ContactClusterId and ContactId match the id types of
 * ContactClusterDto and ContactDto, and both of those types hold lists of this type.
 */
namespace Dtos
{
    public class ContactClusterDetailDto
    {
        public int ContactClusterDetailId { get; set; }

        public int ContactClusterId { get; set; }

        public Guid ContactId { get; set; }

        public string ContactExternalCode { get; set; }

        public bool? IsEnabled { get; set; }

        public DateTime? TransferTime { get; set; }

        public DateTime? LastUpdateTime { get; set; }
    }
}
