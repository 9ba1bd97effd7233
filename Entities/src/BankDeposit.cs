/*
 * Deposit of an amount from a store's cash register, with a required payment type and an optional
 * creating user.
 */
using System;

namespace Entities.Entities;

public partial class BankDeposit
{
    public Guid BankDepositId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// CashRegister is a byte, so it ranges from 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public decimal Amount { get; set; }

    public int PosPaymentTypeId { get; set; }

    public Guid? CreateUserId { get; set; }

    public DateTime? TransferredTime { get; set; }

    public virtual SecuritySystemUser? CreateUser { get; set; }

    public virtual PosPaymentType PosPaymentType { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
