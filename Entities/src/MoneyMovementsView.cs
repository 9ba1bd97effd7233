/*
 * Flat money movement record that carries cause, source, destination and payment as code strings
 * rather than objects, with amount, notes, and a nullable DateOnly Day stored next to CreateTime.
 */
using System;

namespace Entities.Entities;

public partial class MoneyMovementsView
{
    public Guid MoneyMovementId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public Guid UserId { get; set; }

    public Guid? StoreDayCloseId { get; set; }

    public DateTime CreateTime { get; set; }

    public DateOnly? Day { get; set; }

    public int CauseAccountantKeyId { get; set; }

    public string CauseCode { get; set; } = null!;

    public string SourceCode { get; set; } = null!;

    public string DestinationCode { get; set; } = null!;

    public string PaymentCode { get; set; } = null!;

    public decimal Amount { get; set; }

    public string? Notes { get; set; }
}
