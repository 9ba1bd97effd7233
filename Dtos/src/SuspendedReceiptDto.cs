/*
 * Represents a receipt put on hold at a store and cash register, with its cashier, an optional
 * contact, optional fiscal details and its rows. The fiscal number, date, Z-report number and
 * printer serial are all nullable, so a suspended receipt can exist before any fiscal data is
 * recorded.
 */
namespace Dtos
{
    public class SuspendedReceiptDto
    {
        public int SuspendedReceiptId { get; set; }

        public int StoreId { get; set; }

        /// <summary>
        /// A byte, so register numbers range from 0 to 255.
        /// </summary>
        public byte CashRegister { get; set; }

        public DateTime CreateTime { get; set; }

        public Guid CashierUserId { get; set; }

        public Guid? ContactId { get; set; }

        public int? ReceiptFiscalNumber { get; set; }

        public DateTime? ReceiptDate { get; set; }

        public int? ReceiptZreportNumber { get; set; }

        public string? ReceiptFiscalPrinterSn { get; set; }

        /// <summary>
        /// Raw bytes, null by default; this type sets no format for them.
        /// </summary>
        public byte[]? Dataset { get; set; } = null;

        public List<SuspendedReceiptRowDto> SuspendedReceiptRows { get; set; } = new List<SuspendedReceiptRowDto>();
    }
}
