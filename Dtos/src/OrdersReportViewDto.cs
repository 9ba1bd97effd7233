/*
 * Report row for one store order, naming its create, delivery and destination stores by id, name
 * and code, with create and certify times and totals.
 */
namespace Dtos;

public partial class OrdersReportViewDto
{
    public Guid StoreOrderId { get; set; }

    public string? Name { get; set; }

    public int CreateStoreId { get; set; }

    /// <summary>
    /// The name strings are non-nullable and the code strings nullable, but both are initialised
    /// with null!, so each reads as null until set.
    /// </summary>
    public string StoreName { get; set; } = null!;

    public string? StoreCode { get; set; } = null!;

    public int DeliveryStoreId { get; set; }

    public string DeliveryStoreName { get; set; } = null!;

    public string? DeliveryStoreCode { get; set; } = null!;

    public int DestinationStoreId { get; set; }

    public string DestinationStoreName { get; set; } = null!;

    public string? DestinationStoreCode { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public DateTime? StoreCertifyTime { get; set; }

    public decimal? TotalQuantity { get; set; }

    public decimal? TotalValue { get; set; }
}
