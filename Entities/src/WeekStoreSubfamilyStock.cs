/*
 * Weekly stock figures per store and product subfamily, keyed by the week's start day: opening
 * stock, total movement, sales value, and quantities split by kind of movement.
 */
namespace Entities.Entities;

public partial class WeekStoreSubfamilyStock
{
    public DateOnly WeekStartDay { get; set; }

    public int StoreId { get; set; }

    public int ProductSubfamilyId { get; set; }

    /// <summary>
    /// The quantities are ints here, while NetRowValueVatIncluded is a decimal.
    /// </summary>
    public int WeekStartStockQuantity { get; set; }

    public int TotalMovementQuantity { get; set; }

    public decimal NetRowValueVatIncluded { get; set; }

    public int B2csaleQuantity { get; set; }

    public int B2bsaleQuantity { get; set; }

    public int FranchisePurchaseQuantity { get; set; }

    public int SupplierPurchaseQuantity { get; set; }

    public int ReceiveFromStoreQuantity { get; set; }

    public int SendToStoreQuantity { get; set; }

    public int OtherMovementsQuantity { get; set; }
}
