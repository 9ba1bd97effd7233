/*
 * Describes one line of a store order. It holds the style; the ordered, approved and work-approved
 * quantities; the pricing columns; and lists of the delivery, movement and container records tied
 * to the line.
 */
namespace Dtos;

public class StoreOrderDetailDto
{
    public int StyleId { get; set; }

    public decimal OrderedQuantity { get; set; }

    public decimal? ApprovedQuantity { get; set; }

    public DateTime? CloseTime { get; set; }

    public decimal? WorkApprovedQuantity { get; set; }

    public DateTime? ApproveTime { get; set; }

    public decimal? GrossUnitValueVatExcluded { get; set; }

    public decimal? DiscountValue { get; set; }

    /// <summary>
    /// Stored as given; the class does not compute it from GrossUnitValueVatExcluded and
    /// DiscountValue.
    /// </summary>
    public decimal? NetRowValueVatExcluded { get; set; }

    public int? RowNumber { get; set; }

    /// <summary>
    /// Both keys are Guids that read as Guid.Empty until assigned.
    /// </summary>
    public Guid StoreOrderId { get; set; }

    public Guid StoreOrderDetailId { get; set; }

    public int? SeasonId { get; set; }

    public Guid? OrderId { get; set; }

    public List<DeliveryDocumentDetailDto> DeliveryDocumentDetails { get; set; } = new List<DeliveryDocumentDetailDto>();

    public List<MovementDto> Movements { get; set; } = new List<MovementDto>();

    public List<ProductContainerDetailDto> ProductContainerDetails { get; set; } = new List<ProductContainerDetailDto>();
}
