/*
 * An Amount recorded against cause, source and destination accountant keys at a store and cash
 * register. It carries a payment type, the acting user, optional source and destination users and
 * names, an optional day close and movement type, and optional transfer and receive times.
 */
using System;

namespace Entities.Entities;

public partial class MoneyMovement
{
    public Guid MoneyMovementId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    /// <summary>
    /// CauseAccountantKeyId has no matching object property here, unlike the source and destination
    /// keys, so the cause is available only as an id.
    /// </summary>
    public int CauseAccountantKeyId { get; set; }

    public int SourceAccountantKeyId { get; set; }

    public string? SourceName { get; set; }

    public int DestinationAccountantKeyId { get; set; }

    public string? DestinationName { get; set; }

    public int PosPaymentTypeId { get; set; }

    /// <summary>
    /// A decimal with no sign or range check here.
    /// </summary>
    public decimal Amount { get; set; }

    public Guid UserId { get; set; }

    public string? Notes { get; set; }

    public Guid? SourceUserId { get; set; }

    public Guid? DestinationUserId { get; set; }

    public Guid? StoreDayCloseId { get; set; }

    /// <summary>
    /// TransferTime and ReceiveTime are both nullable and independent, and nothing here enforces an
    /// order between them.
    /// </summary>
    public DateTime? TransferTime { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public int? MoneyMovementTypeId { get; set; }

    public virtual AccountantKey DestinationAccountantKey { get; set; } = null!;

    public virtual SecuritySystemUser? DestinationUser { get; set; }

    public virtual MoneyMovementType? MoneyMovementType { get; set; }

    public virtual PosPaymentType PosPaymentType { get; set; } = null!;

    public virtual AccountantKey SourceAccountantKey { get; set; } = null!;

    public virtual SecuritySystemUser? SourceUser { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual StoreDayClose? StoreDayClose { get; set; }

    public virtual SecuritySystemUser User { get; set; } = null!;
}
