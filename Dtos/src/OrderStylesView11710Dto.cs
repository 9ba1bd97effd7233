/*
 * Row linking a purchase order style, product and order detail, with ordered and arrived
 * quantities and arrival date. PurchaseOrderStyleGuid, PurchaseOrderProductGuid and StyleId are
 * the only non-nullable members.
 */
namespace Dtos;

public partial class OrderStylesView11710Dto
{
    public Guid PurchaseOrderStyleGuid { get; set; }

    public Guid? PurchaseOrderGuid { get; set; }

    public Guid PurchaseOrderProductGuid { get; set; }

    public string? ProductId { get; set; }

    public int StyleId { get; set; }

    public decimal? OrderedQuantity { get; set; }

    public Guid? OrderDetailId { get; set; }

    public decimal? ArrivedQuantity { get; set; }

    public DateOnly? ArrivedDate { get; set; }
}
