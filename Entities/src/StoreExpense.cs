/*
 * Records one expense paid from a store's cash register: the amount, payment type, optional
 * document type, number and date, who created it, and when it was transferred.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreExpense
{
    public Guid StoreExpenseId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// This is a non-nullable byte here, while the close entities keep CashRegister as byte?.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public decimal Amount { get; set; }

    public string? DocumentType { get; set; }

    public string? DocumentNumber { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public int PosPaymentTypeId { get; set; }

    public string? Description { get; set; }

    public DateTime? TransferredTime { get; set; }

    /// <summary>
    /// Nullable to match CreateUserId being Guid?, so an expense can exist without a creating user.
    /// </summary>
    public virtual SecuritySystemUser? CreateUser { get; set; }

    public virtual PosPaymentType PosPaymentType { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
