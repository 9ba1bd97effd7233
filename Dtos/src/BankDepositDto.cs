/*
 * Records an amount for a store and cash register with a payment type and creation time. It also
 * has an optional user and transfer time.
 */
namespace Dtos;

public class BankDepositDto
{
    public Guid BankDepositId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public decimal Amount { get; set; }

    public int PosPaymentTypeId { get; set; }

    public Guid? CreateUserId { get; set; }

    public DateTime? TransferredTime { get; set; }
}
