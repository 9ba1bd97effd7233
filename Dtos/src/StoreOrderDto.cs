/*
 * Holds a store order header. It carries the creating, destination and delivery stores, the
 * supplier company, and lifecycle timestamps, with detail and export lines held as lists.
 */
namespace Dtos;

public class StoreOrderDto
{
    /// <summary>
    /// The null! initialiser only silences the warning; Name stays null until set.
    /// </summary>
    public string Name { get; set; } = null!;

    public int CreateStoreId { get; set; }

    /// <summary>
    /// Three store ids, all non-nullable and defaulting to 0. Nothing here requires them to differ.
    /// </summary>
    public int DestinationStoreId { get; set; }

    public int DeliveryStoreId { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public DateOnly? DeliveryDate { get; set; }

    public int? PurchaseOrderTypeId { get; set; }

    public DateTime? StoreCertifyTime { get; set; }

    public string? Notes { get; set; }

    public DateTime? CloseTime { get; set; }

    public int SupplierCompanyId { get; set; }

    public string? ExternalCode { get; set; }

    public Guid StoreOrderId { get; set; }

    public DateTime? TransferredTime { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public int? StoreOrderNumber { get; set; }

    public DateTime? ReceivedTime { get; set; }

    /// <summary>
    /// Both lists start empty, so a new order enumerates with no lines.
    /// </summary>
    public List<StoreOrderDetailDto> StoreOrderDetails { get; set; } = new List<StoreOrderDetailDto>();

    public List<StoreOrderDetailsExportDto> StoreOrderDetailsExports { get; set; } = new List<StoreOrderDetailsExportDto>();
}
