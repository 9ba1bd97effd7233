/*
 * Links two contacts by Guid, one parent and one child, under its own Guid id.
 */
namespace Dtos
{
    public class ContactLinkDto
    {
        public Guid ContactLinkId { get; set; }

        public Guid ParentContactId { get; set; }

        public Guid ChildContactId { get; set; }
    }
}
