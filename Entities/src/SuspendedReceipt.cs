/*
 * Holds a receipt set aside at one store register, with its create time, cashier, optional
 * contact, four nullable fiscal fields and its rows.
 */
namespace Entities.Entities;

public partial class SuspendedReceipt
{
    public int SuspendedReceiptId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid CashierUserId { get; set; }

    public Guid? ContactId { get; set; }

    public int? ReceiptFiscalNumber { get; set; }

    public DateTime? ReceiptDate { get; set; }

    public int? ReceiptZreportNumber { get; set; }

    public string? ReceiptFiscalPrinterSn { get; set; }

    public virtual SecuritySystemUser CashierUser { get; set; } = null!;

    public virtual Contact? Contact { get; set; }

    /// <summary>
    /// Starts as an empty list, so rows can be added to a new receipt without a null check.
    /// </summary>
    public virtual ICollection<SuspendedReceiptRow> SuspendedReceiptRows { get; set; } = new List<SuspendedReceiptRow>();
}
