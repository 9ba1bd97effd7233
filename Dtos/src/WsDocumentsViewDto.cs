/*
 * Holds one document entry: creation time, name, contact and document ids, type number and name,
 * invoice number, raw binary content and an optional layout.
 */
using System;

namespace Dtos;

public class WsdocumentsViewDto
{
    public DateTime CreateTime { get; set; }

    public string? Name { get; set; } = null;

    /// <summary>
    /// ContactId and DocumentId are strings here, unlike the Guid contact ids in other classes, so
    /// a Guid needs converting before it is compared with them.
    /// </summary>
    public string ContactId { get; set; } = null!;

    public int DocumentType { get; set; }

    public string? InvoiceNumber { get; set; } = null;

    /// <summary>
    /// This array is stored by reference, as with any array assignment.
    /// </summary>
    public byte[]? BinaryData { get; set; }

    public string DocumentId { get; set; } = null!;

    public string DocumentTypeName { get; set; } = null!;

    public int? LayoutId { get; set; }

    public string? LayoutType { get; set; }
}
