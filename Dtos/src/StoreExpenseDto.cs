/*
 * Holds one store expense: a Guid key, the store and cash register, the amount, document data, and
 * creation and transfer times. The class has no behaviour.
 */
namespace Dtos;

public class StoreExpenseDto
{
    public Guid StoreExpenseId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte, so register numbers range from 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public decimal Amount { get; set; }

    public string? DocumentNumber { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public int PosPaymentTypeId { get; set; }

    public string? Description { get; set; }

    public DateTime? TransferredTime { get; set; }

    public string? DocumentType { get; set; }
}
