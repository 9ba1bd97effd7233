/*
 * Represents one sellable variant of a product, identified by an int key and defined by size,
 * color and attribute. It links to the product and carries optional codes. Its many collections
 * expose every entity that references a style, covering orders, deliveries, movements, inventory,
 * promotions, barcodes, menus and trial lenses. Each collection starts as an empty List, so a new
 * style can be added to without null checks.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Style : IModifyTime
{
    public int StyleId { get; set; }

    /// <summary>
    /// The product key is a string, unlike the int keys for size, color and attribute.
    /// </summary>
    public string ProductId { get; set; } = null!;

    public int SizeId { get; set; }

    public int ColorId { get; set; }

    public int AttributeId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public string? Code { get; set; }

    public string? ExternalCode { get; set; }

    public virtual StyleAttribute Attribute { get; set; } = null!;

    public virtual ICollection<BuyerPlanStyle> BuyerPlanStyles { get; set; } = new List<BuyerPlanStyle>();

    public virtual ICollection<ClientOrderRow> ClientOrderRows { get; set; } = new List<ClientOrderRow>();

    public virtual Color Color { get; set; } = null!;

    public virtual ICollection<DeliveryDocumentDetail> DeliveryDocumentDetails { get; set; } = new List<DeliveryDocumentDetail>();

    public virtual ICollection<EntranceGoodsOrderDetail> EntranceGoodsOrderDetails { get; set; } = new List<EntranceGoodsOrderDetail>();

    public virtual ICollection<InventoryDetail> InventoryDetails { get; set; } = new List<InventoryDetail>();

    public virtual ICollection<ManufactureStyle> ManufactureStyles { get; set; } = new List<ManufactureStyle>();

    public virtual ICollection<MovementAggregate> MovementAggregates { get; set; } = new List<MovementAggregate>();

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    /// <summary>
    /// OrderDetail refers to Style through two different relationships, so the same style can show
    /// up in either collection or in both, and the two must not be merged.
    /// </summary>
    public virtual ICollection<OrderDetail> OrderDetailChangeStyles { get; set; } = new List<OrderDetail>();

    public virtual ICollection<OrderDetail> OrderDetailStyles { get; set; } = new List<OrderDetail>();

    public virtual ICollection<ProductBoxStyle> ProductBoxStyles { get; set; } = new List<ProductBoxStyle>();

    public virtual ICollection<ProductContainerDetail> ProductContainerDetails { get; set; } = new List<ProductContainerDetail>();

    public virtual Product Product { get; set; } = null!;

    public virtual ICollection<PromotionDetail> PromotionDetails { get; set; } = new List<PromotionDetail>();

    public virtual ICollection<PurchaseOrderStyle> PurchaseOrderStyles { get; set; } = new List<PurchaseOrderStyle>();

    public virtual ICollection<ReorderPoint> ReorderPoints { get; set; } = new List<ReorderPoint>();

    public virtual ICollection<StoreOrderDetail> StoreOrderDetails { get; set; } = new List<StoreOrderDetail>();

    public virtual ICollection<StoreOrderDetailsExport> StoreOrderDetailsExports { get; set; } = new List<StoreOrderDetailsExport>();

    public virtual Size Size { get; set; } = null!;

    public virtual ICollection<StyleBarcode> StyleBarcodes { get; set; } = new List<StyleBarcode>();

    public virtual ICollection<SuspendedReceiptRow> SuspendedReceiptRows { get; set; } = new List<SuspendedReceiptRow>();

    public virtual ICollection<TileMenuStyle> TileMenuStyles { get; set; } = new List<TileMenuStyle>();

    /// <summary>
    /// TrialLense likewise points at Style twice, once for the left eye and once for the right, and
    /// each is reached through its own collection.
    /// </summary>
    public virtual ICollection<TrialLense> TrialLenseStyleIdLeftEyeNavigations { get; set; } = new List<TrialLense>();

    public virtual ICollection<TrialLense> TrialLenseStyleIdRightEyeNavigations { get; set; } = new List<TrialLense>();

    public virtual ICollection<VoucherGenerator> VoucherGenerators { get; set; } = new List<VoucherGenerator>();

    public virtual ICollection<WorkBoFilteredStyle> WorkBoFilteredStyles { get; set; } = new List<WorkBoFilteredStyle>();
}
