/*
 * One row of a suspended receipt: a barcode and a quantity, an optional VAT-included unit price
 * with a flag for a changed price, and optional links to a style, a VAT and the parent receipt.
 */
namespace Entities.Entities;

public partial class SuspendedReceiptRow
{
    public int SuspendedReceiptRowId { get; set; }

    public int SuspendedReceiptId { get; set; }

    public string StyleBarcode { get; set; } = null!;

    public decimal Quantity { get; set; }

    public decimal? NetUnitValueVatIncluded { get; set; }

    public bool IsOriginalPriceChanged { get; set; }

    public string? Sn { get; set; }

    public int? VatId { get; set; }

    public decimal? VatRate { get; set; }

    public int? StyleId { get; set; }

    public short? FiscalPrinterDepartment { get; set; }

    public string? Notes { get; set; }

    public virtual Style? Style { get; set; }

    /// <summary>
    /// The null! initializer only satisfies the compiler: the property reads null until it is set
    /// or loaded, while SuspendedReceiptId holds the link.
    /// </summary>
    public virtual SuspendedReceipt SuspendedReceipt { get; set; } = null!;

    public virtual Vat? Vat { get; set; }
}
