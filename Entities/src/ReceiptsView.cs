/*
 * Holds the same names and types as six of Receipt's columns: id, store, register, day, number and
 * total.
 */
namespace Entities.Entities;

public partial class ReceiptsView
{
    public Guid ReceiptId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public DateTime Day { get; set; }

    public int ReceiptNumber { get; set; }

    public decimal TotalAmount { get; set; }
}
