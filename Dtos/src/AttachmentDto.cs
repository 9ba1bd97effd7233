/*
 * Holds an attachment identified by a GUID and tied to a table name and key, a type, a user and an
 * optional store. It has optional binary content and layout details.
 */
namespace Dtos;

public class AttachmentDto
{
    public string? Name { get; set; } = null!;

    public DateTime Date { get; set; }

    public Guid UserId { get; set; }

    public string? TableName { get; set; } = null!;

    /// <summary>
    /// TableKey has no initialiser and starts null.
    /// </summary>
    public string TableKey { get; set; }

    public int AttachmentTypeId { get; set; }

    public DateTime? TransferTime { get; set; }

    public Guid AttachmentId { get; set; }

    public int? StoreId { get; set; }

    public byte[]? BinaryData { get; set; } = null!;

    public string? LayoutType { get; set; }

    public int? LayoutId { get; set; }
}
