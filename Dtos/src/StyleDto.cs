/*
 * Carries one style record: its product, size, color and attribute identifiers, its codes, and
 * lists of related records of many other DTO types. Each list property starts as a new empty list,
 * so a freshly built instance can be enumerated or appended to without a null check. A caller that
 * assigns null to a list removes that guarantee.
 */
namespace Dtos
{
    public class StyleDto
    {
        public int StyleId { get; set; }

        /// <summary>
        /// Nullable and null by default, so a style can exist with no product reference.
        /// </summary>
        public string? ProductId { get; set; } = null;

        public int SizeId { get; set; }

        public int ColorId { get; set; }

        public int AttributeId { get; set; }

        /// <summary>
        /// Null when no modification time has been recorded.
        /// </summary>
        public DateTime? ModifyTime { get; set; }

        public List<BuyerPlanStyleDto> BuyerPlanStyles { get; set; } = new List<BuyerPlanStyleDto>();

        public string? Code { get; set; }

        public List<ClientOrderRowDto> ClientOrderRows { get; set; } = new List<ClientOrderRowDto>();

        public List<DeliveryDocumentDetailDto> DeliveryDocumentDetails { get; set; } = new List<DeliveryDocumentDetailDto>();

        public List<EntranceGoodsOrderDetailDto> EntranceGoodsOrderDetails { get; set; } = new List<EntranceGoodsOrderDetailDto>();

        public List<InventoryDetailDto> InventoryDetails { get; set; } = new List<InventoryDetailDto>();

        public List<ManufactureStyleDto> ManufactureStyles { get; set; } = new List<ManufactureStyleDto>();

        public List<MovementAggregateDto> MovementAggregates { get; set; } = new List<MovementAggregateDto>();

        public List<MovementDto> Movements { get; set; } = new List<MovementDto>();

        /// <summary>
        /// Both this list and OrderDetailStyles hold OrderDetailDto items; which rows go in which
        /// list is decided by the code that fills them, not by the type.
        /// </summary>
        public List<OrderDetailDto> OrderDetailChangeStyles { get; set; } = new List<OrderDetailDto>();

        public List<OrderDetailDto> OrderDetailStyles { get; set; } = new List<OrderDetailDto>();

        public List<ProductBoxStyleDto> ProductBoxStyles { get; set; } = new List<ProductBoxStyleDto>();

        public List<ProductContainerDetailDto> ProductContainerDetails { get; set; } = new List<ProductContainerDetailDto>();

        public List<PromotionDetailDto> PromotionDetails { get; set; } = new List<PromotionDetailDto>();

        public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new List<PromotionDetailsExcludedDto>();

        public List<PurchaseOrderStyleDto> PurchaseOrderStyles { get; set; } = new List<PurchaseOrderStyleDto>();

        public List<ReorderPointDto> ReorderPoints { get; set; } = new List<ReorderPointDto>();

        public List<StoreOrderDetailDto> StoreOrderDetails { get; set; } = new List<StoreOrderDetailDto>();

        public List<StoreOrderDetailsExportDto> StoreOrderDetailsExports { get; set; } = new List<StoreOrderDetailsExportDto>();

        public List<StyleBarcodeDto> StyleBarcodes { get; set; } = new List<StyleBarcodeDto>();

        public List<SuspendedReceiptRowDto> SuspendedReceiptRows { get; set; } = new List<SuspendedReceiptRowDto>();

        public List<TileMenuStyleDto> TileMenuStyles { get; set; } = new List<TileMenuStyleDto>();

        /// <summary>
        /// Left-eye and right-eye lenses are held in two separate lists of the same TrialLenseDto
        /// type, so the side is known only from the list an item sits in.
        /// </summary>
        public List<TrialLenseDto> TrialLenseStyleIdLeftEyeNavigations { get; set; } = new List<TrialLenseDto>();

        public List<TrialLenseDto> TrialLenseStyleIdRightEyeNavigations { get; set; } = new List<TrialLenseDto>();

        public string? ExternalCode { get; set; }

        public List<VoucherGeneratorDto> VoucherGenerators { get; set; } = new List<VoucherGeneratorDto>();
    }
}
