/*
 * Describes an attachment type by id and description, with a list of attachments that starts
 * empty.
 */
namespace Dtos;

public class AttachmentTypeDto
{
    public int AttachmentTypeId { get; set; }

    public string Description { get; set; } = null!;

    public List<AttachmentDto> Attachments { get; set; } = new List<AttachmentDto>();
}
