/*
 * A VAT entry with a code, a name and an external code, plus thirteen collections of the rows that
 * refer to it.
 */
namespace Entities.Entities;

public partial class Vat
{
    public int VatId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    /// <summary>
    /// Required like Code and Name; the null! initializer means it reads null until assigned.
    /// </summary>
    public string ExternalCode { get; set; } = null!;

    /// <summary>
    /// Each collection starts empty rather than null, so code can add to it or enumerate it without
    /// a null check.
    /// </summary>
    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();

    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();

    public virtual ICollection<CountryVat> CountryVats { get; set; } = new List<CountryVat>();

    public virtual ICollection<FiscalDayCloseVat> FiscalDayCloseVats { get; set; } = new List<FiscalDayCloseVat>();

    public virtual ICollection<InvoiceDetail> InvoiceDetails { get; set; } = new List<InvoiceDetail>();

    /// <summary>
    /// Movement refers to Vat twice, once as the original VAT and once as its VAT, so two separate
    /// collections appear here.
    /// </summary>
    public virtual ICollection<Movement> MovementOriginalVats { get; set; } = new List<Movement>();

    public virtual ICollection<Movement> MovementVats { get; set; } = new List<Movement>();

    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();

    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    public virtual ICollection<ProductFamily> ProductFamilies { get; set; } = new List<ProductFamily>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    public virtual ICollection<SuspendedReceiptRow> SuspendedReceiptRows { get; set; } = new List<SuspendedReceiptRow>();
}
