/*
 * Names a contact type and lists ContactDto items, which carry a nullable ContactTypeId of the
 * same int type.
 */
namespace Dtos
{
    public class ContactTypeDto
    {
        public int ContactTypeId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public List<ContactDto> Contacts { get; set; } = new();
    }
}
