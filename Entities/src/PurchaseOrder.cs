/*
 * Purchase order header with a required supplier and optional season, store, payment, currency,
 * type, state, price list and buyer plan references. It also holds three discounts, a delivery
 * window, and timestamps for creation, change, sending, transfer and receipt. The order lines are
 * in PurchaseOrderProducts.
 */
namespace Entities.Entities;

public partial class PurchaseOrder : IModifyTime
{
    public int PurchaseOrderId { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid CreateUserId { get; set; }

    /// <summary>
    /// Non-nullable, and it pairs by name with the required Supplier navigation, which is typed
    /// Company.
    /// </summary>
    public int SupplierId { get; set; }

    public int? SeasonId { get; set; }

    public int? StoreId { get; set; }

    public string? Name { get; set; }

    public int? PaymentTypeId { get; set; }

    public DateTime? PaymentDate { get; set; }

    public string? CurrencyId { get; set; }

    /// <summary>
    /// Three independent nullable discounts; this class never combines them, so null and 0 stay
    /// distinct.
    /// </summary>
    public decimal? Discount1 { get; set; }

    public decimal? Discount2 { get; set; }

    public decimal? Discount3 { get; set; }

    public DateOnly? DeliveryStartDate { get; set; }

    public DateOnly? DeliveryEndDate { get; set; }

    public int? PurchaseOrderTypeId { get; set; }

    public int? PurchaseOrderStateId { get; set; }

    public int? AcquisitionPriceListId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public Guid? ModifyUserId { get; set; }

    public DateTime? SentTime { get; set; }

    public string? SentBy { get; set; }

    public int? BuyerPlanId { get; set; }

    public bool? UseB2brules { get; set; }

    /// <summary>
    /// CreateStoreId and StoreId both lead to Store, through the CreateStore and Store navigations.
    /// </summary>
    public int? CreateStoreId { get; set; }

    /// <summary>
    /// Guid identifier beside the int PurchaseOrderId; order lines carry a matching nullable
    /// PurchaseOrderGuid.
    /// </summary>
    public Guid PurchaseOrderGuid { get; set; }

    public string? Notes { get; set; }

    public DateTime? TransferTime { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public virtual PriceList? AcquisitionPriceList { get; set; }

    public virtual BuyerPlan? BuyerPlan { get; set; }

    public virtual Store? CreateStore { get; set; }

    public virtual Currency? Currency { get; set; }

    public virtual PaymentType? PaymentType { get; set; }

    public virtual PurchaseOrderState? PurchaseOrderState { get; set; }

    public virtual PurchaseOrderType? PurchaseOrderType { get; set; }

    public virtual Season? Season { get; set; }

    public virtual Store? Store { get; set; }

    /// <summary>
    /// null! only silences the compiler; the navigation stays null until it is loaded or assigned.
    /// </summary>
    public virtual Company Supplier { get; set; } = null!;

    public virtual ICollection<PurchaseOrderProduct> PurchaseOrderProducts { get; set; } = new List<PurchaseOrderProduct>();
}
