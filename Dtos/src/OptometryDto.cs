/*
 * Holds one optometry record: a raw document byte array plus store, contact, user, layout, number
 * and timestamps.
 */
namespace Dtos;

public partial class OptometryDto
{
    public Guid OptometryId { get; set; }

    public int StoreId { get; set; }

    public Guid CreateUserId { get; set; }

    /// <summary>
    /// Non-nullable, but initialised to null, so it must be assigned before any code reads its
    /// Length.
    /// </summary>
    public byte[] Document { get; set; } = null!;

    public string? Notes { get; set; }

    public Guid ContactId { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime ModifyTime { get; set; }

    public int Number { get; set; }

    public int LayoutId { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public DateTime? TransferTime { get; set; }
}
