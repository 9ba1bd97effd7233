/*
 * Describes one VAT rate with its codes and a set of lists of the records that refer to it. Each
 * list is initialized to an empty List, so a newly built instance can be serialized or iterated
 * without meeting a null collection.
 */
using System.Collections.Generic;

namespace Dtos;

public class VatDto
{
    public int VatId { get; set; }

    /// <summary>
    /// Code and Name use null! only to quiet the nullable checker; they are still null at runtime
    /// until assigned.
    /// </summary>
    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? ExternalCode { get; set; }

    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new();

    public List<CompanyDto> Companies { get; set; } = new();

    public List<ContactDto> Contacts { get; set; } = new();

    public List<CountryVatDto> CountryVats { get; set; } = new();

    public List<FiscalDayCloseVatDto> FiscalDayCloseVats { get; set; } = new();

    public List<InvoiceDetailDto> InvoiceDetails { get; set; } = new();

    public List<MovementDto> MovementOriginalVats { get; set; } = new();

    public List<MovementDto> MovementVats { get; set; } = new();

    public List<OrderDetailDto> OrderDetails { get; set; } = new();

    public List<OrderDto> Orders { get; set; } = new();

    public List<ProductFamilyDto> ProductFamilies { get; set; } = new();

    public List<ProductDto> Products { get; set; } = new();

    public List<SuspendedReceiptRowDto> SuspendedReceiptRows { get; set; } = new();
}
