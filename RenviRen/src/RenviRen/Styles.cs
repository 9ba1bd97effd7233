/*
 * Represents a style as a product combined with a size, a color and an attribute, and links it to
 * order, delivery, stock, promotion, receipt and other detail rows. The four defining references
 * form a unique index, so each combination is stored once. Each XPCollection property is the
 * inverse end of an association whose reference lives on the detail class; it returns the rows
 * pointing at this style, loaded lazily through GetCollection. The private DefaultStyleBarcode
 * property picks a barcode from StyleBarcodesCollection.
 */
namespace RenviRen
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    /// <summary>
    /// Adds a separate nonunique index on AttributeId alone, alongside the composite unique index
    /// declared on ProductId.
    /// </summary>
    [Indices("AttributeId")]
    public class Styles : XPLiteObject
    {
        int fStyleId;
        /// <summary>
        /// Key(true) leaves the integer identity to XPO on first save.
        /// </summary>
        [Key(true)]
        public int StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<int>("StyleId", ref fStyleId, value); }
        }
        Products fProductId;
        [Size(4)]
        [Indexed("SizeId;ColorId;AttributeId", Unique = true,
            Name = "IX_Styles")]
        [Association(@"StylesReferencesProducts")]
        public Products ProductId
        {
            get { return fProductId; }
            set { SetPropertyValue<Products>("ProductId", ref fProductId, value); }
        }
        Sizes fSizeId;
        [Association(@"StylesReferencesSizes")]
        public Sizes SizeId
        {
            get { return fSizeId; }
            set { SetPropertyValue<Sizes>("SizeId", ref fSizeId, value); }
        }
        Colors fColorId;
        [Association(@"StylesReferencesColors")]
        public Colors ColorId
        {
            get { return fColorId; }
            set { SetPropertyValue<Colors>("ColorId", ref fColorId, value); }
        }
        StyleAttributes fAttributeId;
        [Association(@"StylesReferencesStyleAttributes")]
        public StyleAttributes AttributeId
        {
            get { return fAttributeId; }
            set { SetPropertyValue<StyleAttributes>("AttributeId", ref fAttributeId, value); }
        }
        DateTime fModifyTime;
        public DateTime ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>("ModifyTime", ref fModifyTime, value); }
        }
        string fExternalCode;
        [Size(50)]
        public string ExternalCode
        {
            get { return fExternalCode; }
            set { SetPropertyValue<string>("ExternalCode", ref fExternalCode, value); }
        }

        /// <summary>
        /// Returns null when the style has no barcodes. Otherwise it walks the barcodes in
        /// collection order and returns the first one with IsDefault set, falling back to the first
        /// element when none is set. For [A not default, B default, C default] it returns B; for
        /// [A, C], both not default, it returns A. Reading Count loads the collection from the
        /// database if it is not yet loaded.
        /// </summary>
        [NonPersistent]
        string DefaultStyleBarcode
        {
            get
            {
                if (StyleBarcodesCollection.Count == 0)
                    return null;
                else
                {
                    foreach (StyleBarcodes sb in StyleBarcodesCollection)
                        if (sb.IsDefault)
                            return sb.Barcode;
                    return StyleBarcodesCollection[0].Barcode;
                }
            }
        }

        [Association(@"ClientOrderRowsReferencesStyles")]
        public XPCollection<ClientOrderRows> ClientOrderRowsCollection { get { return GetCollection<ClientOrderRows>("ClientOrderRowsCollection"); } }
        [Association(@"DeliveryDocumentDetailsReferencesStyles")]
        public XPCollection<DeliveryDocumentDetails> DeliveryDocumentDetailsCollection { get { return GetCollection<DeliveryDocumentDetails>("DeliveryDocumentDetailsCollection"); } }
        [Association(@"EntranceGoodsOrderDetailsReferencesStyles")]
        public XPCollection<EntranceGoodsOrderDetails> EntranceGoodsOrderDetailsCollection { get { return GetCollection<EntranceGoodsOrderDetails>("EntranceGoodsOrderDetailsCollection"); } }
        [Association(@"MovementAggregatesReferencesStyles")]
        public XPCollection<MovementAggregates> MovementAggregatesCollection { get { return GetCollection<MovementAggregates>("MovementAggregatesCollection"); } }
        [Association(@"MovementsReferencesStyles")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>("MovementsCollection"); } }
        [Association(@"OrderDetailsReferencesStyles")]
        public XPCollection<OrderDetails> OrderDetailsCollection { get { return GetCollection<OrderDetails>("OrderDetailsCollection"); } }
        /// <summary>
        /// A second association to OrderDetails. Each association name pairs with a different
        /// Styles reference on OrderDetails, so a detail row appears in whichever collection
        /// matches the reference that points here.
        /// </summary>
        [Association(@"OrderDetailsReferencesStyles_2")]
        public XPCollection<OrderDetails> OrderDetailsCollection2 { get { return GetCollection<OrderDetails>("OrderDetailsCollection2"); } }
        [Association(@"ProductBoxStylesReferencesStyles")]
        public XPCollection<ProductBoxStyles> ProductBoxStylesCollection { get { return GetCollection<ProductBoxStyles>("ProductBoxStylesCollection"); } }
        [Association(@"ProductContainerDetailsReferencesStyles")]
        public XPCollection<ProductContainerDetails> ProductContainerDetailsCollection { get { return GetCollection<ProductContainerDetails>("ProductContainerDetailsCollection"); } }
        [Association(@"PromotionDetailsReferencesStyles")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection { get { return GetCollection<PromotionDetails>("PromotionDetailsCollection"); } }
        [Association(@"PurchaseOrderStylesReferencesStyles")]
        public XPCollection<PurchaseOrderStyles> PurchaseOrderStylesCollection { get { return GetCollection<PurchaseOrderStyles>("PurchaseOrderStylesCollection"); } }
        [Association(@"StoreOrderDetailsReferencesStyles")]
        public XPCollection<StoreOrderDetails> StoreOrderDetailsCollection { get { return GetCollection<StoreOrderDetails>("StoreOrderDetailsCollection"); } }
        /// <summary>
        /// Inverse of StyleBarcodes.StyleId and the source that DefaultStyleBarcode reads.
        /// </summary>
        [Association(@"StyleBarcodesReferencesStyles")]
        public XPCollection<StyleBarcodes> StyleBarcodesCollection { get { return GetCollection<StyleBarcodes>("StyleBarcodesCollection"); } }
        [Association(@"TileMenuStylesReferencesStyles")]
        public XPCollection<TileMenuStyles> TileMenuStylesCollection { get { return GetCollection<TileMenuStyles>("TileMenuStylesCollection"); } }
        [Association(@"VoucherGeneratorsReferencesStyles")]
        public XPCollection<VoucherGenerators> VoucherGeneratorsCollection { get { return GetCollection<VoucherGenerators>("VoucherGeneratorsCollection"); } }
        [Association(@"SuspendedReceiptRowsReferencesStyles")]
        public XPCollection<SuspendedReceiptRows> SuspendedReceiptRowsCollection { get { return GetCollection<SuspendedReceiptRows>("SuspendedReceiptRowsCollection"); } }
        [Association(@"TrialLensesReferencesStyles")]
        public XPCollection<TrialLenses> TrialLensesCollection { get { return GetCollection<TrialLenses>("TrialLensesCollection"); } }
        /// <summary>
        /// Same pattern as the OrderDetails pair: TrialLenses carries two separate Styles
        /// references, one for each association name.
        /// </summary>
        [Association(@"TrialLensesReferencesStyles1")]
        public XPCollection<TrialLenses> TrialLensesCollection1 { get { return GetCollection<TrialLenses>("TrialLensesCollection1"); } }
        [Association(@"StoreOrderDetailsExportReferencesStyles")]
        public XPCollection<StoreOrderDetailsExport> StoreOrderDetailsExports { get { return GetCollection<StoreOrderDetailsExport>("StoreOrderDetailsExports"); } }
        [Association(@"BuyerPlanStylesReferencesStyles")]
        public XPCollection<BuyerPlanStyles> BuyerPlanStylesCollection { get { return GetCollection<BuyerPlanStyles>("BuyerPlanStylesCollection"); } }
        [Association(@"ReorderPointsReferencesStyles")]
        public XPCollection<ReorderPoints> ReorderPointsCollection { get { return GetCollection<ReorderPoints>("ReorderPointsCollection"); } }
        [Association(@"InventoryDetailsReferencesStyles")]
        public XPCollection<InventoryDetails> InventoryDetailsCollection { get { return GetCollection<InventoryDetails>("InventoryDetailsCollection"); } }
        /// <summary>
        /// Inverse of StyleStockView.StyleId; lists the stock rows of this style across years and
        /// stores.
        /// </summary>
        [Association(@"StylesStockViewReferencesStyles")]
        public XPCollection<StyleStockView> StyleStockViewCollection { get { return GetCollection<StyleStockView>("StyleStockViewCollection"); } }

        public Styles(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
