/*
 * Quantity of one Style within a purchase order line; goods-entrance details and stock movements
 * refer back to it.
 */
namespace Entities.Entities;

public partial class PurchaseOrderStyle
{
    public int PurchaseOrderStyleId { get; set; }

    /// <summary>
    /// The line can be linked by this nullable int or by PurchaseOrderProductGuid, mirroring the
    /// int and Guid pairing on the line itself.
    /// </summary>
    public int? PurchaseOrderProductId { get; set; }

    public int StyleId { get; set; }

    public decimal Quantity { get; set; }

    public Guid? OrderDetailId { get; set; }

    public Guid PurchaseOrderStyleGuid { get; set; }

    public Guid? PurchaseOrderProductGuid { get; set; }

    public virtual PurchaseOrderProduct? PurchaseOrderProduct { get; set; }

    public virtual Style Style { get; set; } = null!;

    public virtual ICollection<EntranceGoodsOrderDetail> EntranceGoodsOrderDetails { get; set; } = new List<EntranceGoodsOrderDetail>();

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();
}
