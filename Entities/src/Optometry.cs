/*
 * Records a numbered document that a user creates for a contact at a store and ties to a layout,
 * with optional notes, binary content and receive and transfer times.
 */
using System;

namespace Entities.Entities;

public class Optometry
{
    public Guid OptometryId { get; set; }

    public int StoreId { get; set; }

    public Guid CreateUserId { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Raw bytes held as one array, null when there is no content.
    /// </summary>
    public byte[]? Document { get; set; }

    public Guid ContactId { get; set; }

    public DateTime CreateTime { get; set; }

    /// <summary>
    /// Non-nullable here, unlike the DateTime? ModifyTime of the classes that declare IModifyTime,
    /// which this class does not declare.
    /// </summary>
    public DateTime ModifyTime { get; set; }

    public int Number { get; set; }

    public int LayoutId { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public virtual Contact Contact { get; set; } = null!;

    public virtual SecuritySystemUser CreateUser { get; set; } = null!;

    public virtual Layout Layout { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
