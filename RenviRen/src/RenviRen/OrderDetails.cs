/*
 * Defines an order line stored through DevExpress XPO, where each line can point to a parent line
 * so that a kit is stored as a parent row with child rows. Persistent properties are set through
 * SetPropertyValue. Each line owns several aggregated collections: discounts, customizations,
 * glasses rows, action details and its own child lines. Non-persistent properties build on those
 * collections to compute gross values and discount totals split by discount type, with kit-level
 * figures read from the children. Other members cache a stock quantity read by raw SQL, reprice
 * the line for a new VAT rate, map the sale state to localized labels, and stamp the modifying
 * user and time on every save.
 */
namespace RenviRen
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB.Helpers;
    using TelleRen;
    /// <summary>
    /// XPLiteObject maps the row without the deferred-deletion and optimistic-locking support that
    /// XPO's fuller base classes add, so neither feature applies to order lines.
    /// </summary>
    public class OrderDetails : XPLiteObject
    {
        Guid fOrderDetailId;
        /// <summary>
        /// Key(true) makes this Guid the primary key and lets XPO generate it; AfterConstruction
        /// also assigns one, so a new line has its key before the first save.
        /// </summary>
        [Key(true)]
        public Guid OrderDetailId
        {
            get { return fOrderDetailId; }
            // Every persistent setter goes through SetPropertyValue, which stores the value and
            // raises XPO's change notification so the session sees the object as modified; writing
            // the backing field directly would skip that notification.
            set { SetPropertyValue<Guid>("OrderDetailId", ref fOrderDetailId, value); }
        }

        Orders fOrderId;
        /// <summary>
        /// Association names must match on both ends, so this reference pairs with the collection
        /// on Orders that carries the same association name.
        /// </summary>
        [Association("OrderDetailsReferencesOrders")]
        public Orders OrderId
        {
            get { return fOrderId; }
            set { SetPropertyValue<Orders>("OrderId", ref fOrderId, value); }
        }

        OrderDetails fParentOrderDetailId;
        /// <summary>
        /// Kit parent of this line; it shares its association name with
        /// OrderDetailsChildsCollection below, and XPO keeps the two ends in step, so the line
        /// appears among the parent's children.
        /// </summary>
        [Association("OrderDetailsReferencesOrderDetails")]
        public OrderDetails ParentOrderDetailId
        {
            get { return fParentOrderDetailId; }
            set { SetPropertyValue<OrderDetails>("ParentOrderDetailId", ref fParentOrderDetailId, value); }
        }

        short? fOrderDetailRowNumber;
        public short? OrderDetailRowNumber
        {
            get { return fOrderDetailRowNumber; }
            set { SetPropertyValue<short?>("OrderDetailRowNumber", ref fOrderDetailRowNumber, value); }
        }

        string fRowType;
        /// <summary>
        /// Size sets the column length XPO uses for the string; RowType, PrintType and
        /// OperationType hold at most 10 characters.
        /// </summary>
        [Size(10)]
        public string RowType
        {
            get { return fRowType; }
            set { SetPropertyValue<string>("RowType", ref fRowType, value); }
        }

        string fPrintType;
        [Size(10)]
        public string PrintType
        {
            get { return fPrintType; }
            set { SetPropertyValue<string>("PrintType", ref fPrintType, value); }
        }

        string fOperationType;
        [Size(10)]
        public string OperationType
        {
            get { return fOperationType; }
            set { SetPropertyValue<string>("OperationType", ref fOperationType, value); }
        }

        string fBarcode;
        [Size(50)]
        public string Barcode
        {
            get { return fBarcode; }
            set { SetPropertyValue<string>("Barcode", ref fBarcode, value); }
        }

        string fProductCode;
        [Size(50)]
        public string ProductCode
        {
            get { return fProductCode; }
            set { SetPropertyValue<string>("ProductCode", ref fProductCode, value); }
        }

        string fProductName;
        [Size(500)]
        public string ProductName
        {
            get { return fProductName; }
            set { SetPropertyValue<string>("ProductName", ref fProductName, value); }
        }

        Styles fStyleId;
        /// <summary>
        /// StyleId and ChangeStyleId both reference Styles, so each needs its own association name
        /// (this one and OrderDetailsReferencesStyles_2) for XPO to tell the two links apart.
        /// </summary>
        [Association("OrderDetailsReferencesStyles")]
        public Styles StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>("StyleId", ref fStyleId, value); }
        }

        /// <summary>
        /// Non-nullable, unlike the approved, delivered and returned quantities; it is the
        /// multiplier in GrossRowValueVatIncluded and, on a kit parent, the divisor in
        /// KitExternalDiscountsTotalValue.
        /// </summary>
        decimal fOrderedQuantity;
        public decimal OrderedQuantity
        {
            get { return fOrderedQuantity; }
            set { SetPropertyValue<decimal>("OrderedQuantity", ref fOrderedQuantity, value); }
        }

        string fUnitOfMeasureName;
        [Size(50)]
        public string UnitOfMeasureName
        {
            get { return fUnitOfMeasureName; }
            set { SetPropertyValue<string>("UnitOfMeasureName", ref fUnitOfMeasureName, value); }
        }

        /// <summary>
        /// Unit price including VAT; nullable in storage, but GrossRowValueVatIncluded and
        /// ChildrenTotalGrossValue read it with .Value, so they throw InvalidOperationException
        /// while it is null.
        /// </summary>
        decimal? fGrossUnitValueVatIncluded;
        public decimal? GrossUnitValueVatIncluded
        {
            get { return fGrossUnitValueVatIncluded; }
            set { SetPropertyValue<decimal?>("GrossUnitValueVatIncluded", ref fGrossUnitValueVatIncluded, value); }
        }

        decimal? fDiscountValue;
        public decimal? DiscountValue
        {
            get { return fDiscountValue; }
            set { SetPropertyValue<decimal?>("DiscountValue", ref fDiscountValue, value); }
        }

        decimal? fNetRowValueVatIncluded;
        public decimal? NetRowValueVatIncluded
        {
            get { return fNetRowValueVatIncluded; }
            set { SetPropertyValue<decimal?>("NetRowValueVatIncluded", ref fNetRowValueVatIncluded, value); }
        }

        Vats fVatId;
        [Association("OrderDetailsReferencesVats")]
        public Vats VatId
        {
            get { return fVatId; }
            set { SetPropertyValue<Vats>("VatId", ref fVatId, value); }
        }

        /// <summary>
        /// When set by SetNewVatRate this holds a fraction rather than a percentage, e.g. 0.22 for
        /// a 22 percent rate.
        /// </summary>
        decimal? fVatRate;
        public decimal? VatRate
        {
            get { return fVatRate; }
            set { SetPropertyValue<decimal?>("VatRate", ref fVatRate, value); }
        }

        decimal? fVatValue;
        public decimal? VatValue
        {
            get { return fVatValue; }
            set { SetPropertyValue<decimal?>("VatValue", ref fVatValue, value); }
        }

        short? fActionIndex;
        public short? ActionIndex
        {
            get { return fActionIndex; }
            set { SetPropertyValue<short?>("ActionIndex", ref fActionIndex, value); }
        }

        short? fActionIndexRowNumber;
        public short? ActionIndexRowNumber
        {
            get { return fActionIndexRowNumber; }
            set { SetPropertyValue<short?>("ActionIndexRowNumber", ref fActionIndexRowNumber, value); }
        }

        decimal? fApprovedQuantity;
        public decimal? ApprovedQuantity
        {
            get { return fApprovedQuantity; }
            set { SetPropertyValue<decimal?>("ApprovedQuantity", ref fApprovedQuantity, value); }
        }

        int? fWorkApprovedQuantity;
        public int? WorkApprovedQuantity
        {
            get { return fWorkApprovedQuantity; }
            set { SetPropertyValue<int?>("WorkApprovedQuantity", ref fWorkApprovedQuantity, value); }
        }

        DateTime? fApproveTime;
        public DateTime? ApproveTime
        {
            get { return fApproveTime; }
            set { SetPropertyValue<DateTime?>("ApproveTime", ref fApproveTime, value); }
        }

        DateTime? fProcessTime;
        public DateTime? ProcessTime
        {
            get { return fProcessTime; }
            set { SetPropertyValue<DateTime?>("ProcessTime", ref fProcessTime, value); }
        }

        DateTime? fCloseTime;
        public DateTime? CloseTime
        {
            get { return fCloseTime; }
            set { SetPropertyValue<DateTime?>("CloseTime", ref fCloseTime, value); }
        }

        string fPAContestCode;
        public string PAContestCode
        {
            get { return fPAContestCode; }
            set { SetPropertyValue<string>("PAContestCode", ref fPAContestCode, value); }
        }

        string fPAProjectCode;
        public string PAProjectCode
        {
            get { return fPAProjectCode; }
            set { SetPropertyValue<string>("PAProjectCode", ref fPAProjectCode, value); }
        }

        string fPADocumentCode;
        public string PADocumentCode
        {
            get { return fPADocumentCode; }
            set { SetPropertyValue<string>("PADocumentCode", ref fPADocumentCode, value); }
        }

        /// <summary>
        /// Non-nullable, so a line that never had it set holds DateTime.MinValue.
        /// </summary>
        DateTime fPADocumentDate;
        public DateTime PADocumentDate
        {
            get { return fPADocumentDate; }
            set { SetPropertyValue<DateTime>("PADocumentDate", ref fPADocumentDate, value); }
        }

        string fPAType;
        [Size(20)]
        public string PAType
        {
            get { return fPAType; }
            set { SetPropertyValue<string>("PAType", ref fPAType, value); }
        }

        string fSN;
        public string SN
        {
            get { return fSN; }
            set { SetPropertyValue<string>("SN", ref fSN, value); }
        }

        string fAttribute1;
        public string Attribute1
        {
            get { return fAttribute1; }
            set { SetPropertyValue<string>("Attribute1", ref fAttribute1, value); }
        }

        string fAttribute2;
        public string Attribute2
        {
            get { return fAttribute2; }
            set { SetPropertyValue<string>("Attribute2", ref fAttribute2, value); }
        }

        string fAttribute3;
        public string Attribute3
        {
            get { return fAttribute3; }
            set { SetPropertyValue<string>("Attribute3", ref fAttribute3, value); }
        }

        string fAttribute4;
        public string Attribute4
        {
            get { return fAttribute4; }
            set { SetPropertyValue<string>("Attribute4", ref fAttribute4, value); }
        }

        string fAttribute5;
        public string Attribute5
        {
            get { return fAttribute5; }
            set { SetPropertyValue<string>("Attribute5", ref fAttribute5, value); }
        }

        ItemTemplates fItemTemplateId;
        [Association("OrderDetailsReferencesItemTemplates")]
        public ItemTemplates ItemTemplateId
        {
            get { return fItemTemplateId; }
            set { SetPropertyValue<ItemTemplates>("ItemTemplateId", ref fItemTemplateId, value); }
        }

        bool fIsOriginalPriceChanged;
        public bool IsOriginalPriceChanged
        {
            get { return fIsOriginalPriceChanged; }
            set { SetPropertyValue<bool>("IsOriginalPriceChanged", ref fIsOriginalPriceChanged, value); }
        }

        decimal? fDeliveredQuantity;
        public decimal? DeliveredQuantity
        {
            get { return fDeliveredQuantity; }
            set { SetPropertyValue<decimal?>("DeliveredQuantity", ref fDeliveredQuantity, value); }
        }

        decimal? fReturnedQuantity;
        public decimal? ReturnedQuantity
        {
            get { return fReturnedQuantity; }
            set { SetPropertyValue<decimal?>("ReturnedQuantity", ref fReturnedQuantity, value); }
        }

        /// <summary>
        /// Drives SaleStateName and CustomSaleStateName; a value without its own case there is
        /// shown as GeneralNew.
        /// </summary>
        DetailSaleState fSaleState;
        public DetailSaleState SaleState
        {
            get { return fSaleState; }
            set { SetPropertyValue<DetailSaleState>("SaleState", ref fSaleState, value); }
        }

        string fNotes;
        /// <summary>
        /// Unlimited size maps Notes to an unbounded text column instead of a fixed-length one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }

        decimal? fOriginalPrice;
        public decimal? OriginalPrice
        {
            get { return fOriginalPrice; }
            set { SetPropertyValue<decimal?>("OriginalPrice", ref fOriginalPrice, value); }
        }

        int? fTransactionId;
        public int? TransactionId
        {
            get { return fTransactionId; }
            set { SetPropertyValue<int?>("TransactionId", ref fTransactionId, value); }
        }

        DateTime? fModifyTime;
        public DateTime? ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime?>("ModifyTime", ref fModifyTime, value); }
        }

        SecuritySystemUser fModifyUserId;
        /// <summary>
        /// OnSaving overwrites this and ModifyTime on every save, so a value assigned here
        /// beforehand does not survive the save.
        /// </summary>
        [Association("OrderDetailsReferencesSecuritySystemUser")]
        public SecuritySystemUser ModifyUserId
        {
            get { return fModifyUserId; }
            set { SetPropertyValue<SecuritySystemUser>("ModifyUserId", ref fModifyUserId, value); }
        }

        DateTime? fTransferTime;
        public DateTime? TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime?>("TransferTime", ref fTransferTime, value); }
        }

        DateTime? fFirstTransferTime;
        public DateTime? FirstTransferTime
        {
            get { return fFirstTransferTime; }
            set { SetPropertyValue<DateTime?>("FirstTransferTime", ref fFirstTransferTime, value); }
        }

        FiscalExpenseTypes fFiscalExpenseTypeId;
        [Association("OrderDetailsReferencesFiscalExpenseTypes")]
        public FiscalExpenseTypes FiscalExpenseTypeId
        {
            get { return fFiscalExpenseTypeId; }
            set { SetPropertyValue<FiscalExpenseTypes>("FiscalExpenseTypeId", ref fFiscalExpenseTypeId, value); }
        }

        bool? fMedicalDevice;
        public bool? MedicalDevice
        {
            get { return fMedicalDevice; }
            set { SetPropertyValue<bool?>("MedicalDevice", ref fMedicalDevice, value); }
        }

        bool fApplyPromoEngine;
        public bool ApplyPromoEngine
        {
            get { return fApplyPromoEngine; }
            set { SetPropertyValue<bool>("ApplyPromoEngine", ref fApplyPromoEngine, value); }
        }

        Companies fSupplierId;
        [Association("OrderDetailsReferencesCompanies")]
        public Companies SupplierId
        {
            get { return fSupplierId; }
            set { SetPropertyValue<Companies>("SupplierId", ref fSupplierId, value); }
        }

        string fSupplierOrderNumber;
        [Size(50)]
        public string SupplierOrderNumber
        {
            get { return fSupplierOrderNumber; }
            set { SetPropertyValue<string>("SupplierOrderNumber", ref fSupplierOrderNumber, value); }
        }

        string fReturnAuthorizationNumber;
        [Size(50)]
        public string ReturnAuthorizationNumber
        {
            get { return fReturnAuthorizationNumber; }
            set { SetPropertyValue<string>("ReturnAuthorizationNumber", ref fReturnAuthorizationNumber, value); }
        }

        ReturnProductReasons fReturnProductReasonId;
        [Association("OrderDetailsReferencesReturnProductReasons")]
        public ReturnProductReasons ReturnProductReasonId
        {
            get { return fReturnProductReasonId; }
            set { SetPropertyValue<ReturnProductReasons>("ReturnProductReasonId", ref fReturnProductReasonId, value); }
        }

        Styles fChangeStyleId;
        [Association("OrderDetailsReferencesStyles_2")]
        public Styles ChangeStyleId
        {
            get { return fChangeStyleId; }
            set { SetPropertyValue<Styles>("ChangeStyleId", ref fChangeStyleId, value); }
        }

        decimal? fChangePrice;
        public decimal? ChangePrice
        {
            get { return fChangePrice; }
            set { SetPropertyValue<decimal?>("ChangePrice", ref fChangePrice, value); }
        }

        string fLensTypeCode;
        [Size(3)]
        public string LensTypeCode
        {
            get { return fLensTypeCode; }
            set { SetPropertyValue<string>("LensTypeCode", ref fLensTypeCode, value); }
        }

        string fGlassesProductionType;
        [Size(3)]
        public string GlassesProductionType
        {
            get { return fGlassesProductionType; }
            set { SetPropertyValue<string>("GlassesProductionType", ref fGlassesProductionType, value); }
        }

        Stores fProductionStoreId;
        [Association("OrderDetailsReferencesStores")]
        public Stores ProductionStoreId
        {
            get { return fProductionStoreId; }
            set { SetPropertyValue<Stores>("ProductionStoreId", ref fProductionStoreId, value); }
        }

        decimal? fPackUnits;
        public decimal? PackUnits
        {
            get { return fPackUnits; }
            set { SetPropertyValue<decimal?>("PackUnits", ref fPackUnits, value); }
        }

        /// <summary>
        /// Aggregated marks these action details as owned by the line, so XPO deletes them when the
        /// line is deleted.
        /// </summary>
        [Association("OrderActionDetailsReferencesOrderDetails"), Aggregated]
        public XPCollection<OrderActionDetails> OrderActionDetailsCollection { get { return GetCollection<OrderActionDetails>("OrderActionDetailsCollection"); } }
        /// <summary>
        /// Child lines of a kit, paired with ParentOrderDetailId; aggregated, so deleting a parent
        /// also deletes its child lines and, through their own aggregated collections, their
        /// discounts and customizations.
        /// </summary>
        [Association("OrderDetailsReferencesOrderDetails"), Aggregated]
        public XPCollection<OrderDetails> OrderDetailsChildsCollection
        {
            get { return GetCollection<OrderDetails>("OrderDetailsChildsCollection"); }
        }
        /// <summary>
        /// Aggregated like most collections here, so glasses rows are deleted together with the
        /// line.
        /// </summary>
        [Association, Aggregated]
        public XPCollection<OrderDetailGlasses> OrderDetailGlassesCollection
        {
            get { return GetCollection<OrderDetailGlasses>("OrderDetailGlassesCollection"); }
        }
        /// <summary>
        /// Not marked Aggregated, so XPO does not delete purchase order styles together with this
        /// line.
        /// </summary>
        [Association("PurchaseOrderStylesReferencesOrderDetails")]
        public XPCollection<PurchaseOrderStyles> PurchaseOrderStylesCollection
        {
            get { return GetCollection<PurchaseOrderStyles>("PurchaseOrderStylesCollection"); }
        }
        /// <summary>
        /// Discounts of this line, summed by DiscountsTotalValue and InternalDiscountsTotalValue;
        /// on child lines they also feed the parent's kit discount totals.
        /// </summary>
        [Association("OrderDetailDiscountsReferencesOrderDetails"), Aggregated]
        public XPCollection<OrderDetailDiscounts> OrderDetailDiscountsCollection { get { return GetCollection<OrderDetailDiscounts>("OrderDetailDiscountsCollection"); } }

        /// <summary>
        /// Read by position through Customization1 to Customization10.
        /// </summary>
        [Association("OrderDetailCustomizationsReferencesOrderDetails"), Aggregated]
        public XPCollection<OrderDetailCustomizations> OrderDetailCustomizationsCollection { get { return GetCollection<OrderDetailCustomizations>("OrderDetailCustomizationsCollection"); } }

        /// <summary>
        /// XPO uses this constructor both for new objects and when loading rows, so it holds no
        /// setup; setup for new objects lives in AfterConstruction.
        /// </summary>
        public OrderDetails(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only when a new object is created, not when an existing row is loaded, so
        /// the key is generated once and loaded lines keep theirs.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Assigned through the property setter, so the key counts as a change on the new
            // object.
            OrderDetailId = DevExpress.Xpo.XpoDefault.NewGuid();
        }

        /// <summary>
        /// Unit gross times ordered quantity with no rounding, e.g. 12.50 × 3 = 37.50; throws when
        /// GrossUnitValueVatIncluded is null.
        /// </summary>
        [NonPersistent()]
        public decimal GrossRowValueVatIncluded => GrossUnitValueVatIncluded.Value * OrderedQuantity;

        /// <summary>
        /// Sums unit gross × quantity over the kit's child lines, e.g. children at 10.00 × 2 and
        /// 5.50 × 1 give 25.50; a line with no children gives 0, and any child with a null unit
        /// price throws.
        /// </summary>
        [NonPersistent()]
        public decimal ChildrenTotalGrossValue
        {
            get
            {
                decimal value = 0;
                foreach (OrderDetails item in OrderDetailsChildsCollection)
                {
                    value += item.GrossUnitValueVatIncluded.Value * item.OrderedQuantity;
                }
                return value;
            }
        }

        /// <summary>
        /// Adds only the discounts whose type is not PR, MA or VC, comparing DiscountType with the
        /// enum member names as strings; DiscountsTotalValue minus this value is therefore the PR,
        /// MA and VC discounts on the line.
        /// </summary>
        [NonPersistent()]
        public decimal InternalDiscountsTotalValue
        {
            get
            {
                decimal value = 0;
                foreach (OrderDetailDiscounts item in OrderDetailDiscountsCollection)
                {
                    // The empty branch skips the three excluded types; every other type string,
                    // including one that matches no enum member, lands in the else and is added.
                    if (item.DiscountType == PromotionsHelper.DiscountTypes.PR.ToString() || 
                            item.DiscountType == PromotionsHelper.DiscountTypes.MA.ToString() ||
                                item.DiscountType == PromotionsHelper.DiscountTypes.VC.ToString())
                    {
                    }
                    else
                        value += item.DiscountValue;
                }
                return value;
            }
        }

        /// <summary>
        /// Kit-level total of PR and VC discounts stored on the child lines: each child discount is
        /// divided by the parent's ordered quantity and rounded to cents before it is added.
        /// </summary>
        [NonPersistent()]
        public decimal KitExternalDiscountsTotalValue
        {
            get
            {
                decimal value = 0;
                foreach (OrderDetails item in OrderDetailsChildsCollection)
                {
                    foreach (var child in item.OrderDetailDiscountsCollection)
                    {
                        // Each term is rounded separately, so the sum can differ from rounding the
                        // total: with parent quantity 3, two discounts of 10.00 give 3.33 + 3.33 =
                        // 6.66, not 6.67. The parent is reached through the child's
                        // ParentOrderDetailId, which is this line for members of
                        // OrderDetailsChildsCollection; a parent quantity of 0 throws
                        // DivideByZeroException.
                        if (child.DiscountType == PromotionsHelper.DiscountTypes.PR.ToString() ||
                            child.DiscountType == PromotionsHelper.DiscountTypes.VC.ToString())
                            value += Math.Round(child.DiscountValue / item.ParentOrderDetailId.OrderedQuantity, 2, MidpointRounding.AwayFromZero);
                    }
                }
                return value;
            }
        }

        /// <summary>
        /// Sums MA discounts on the child lines without dividing by the parent quantity, unlike
        /// KitExternalDiscountsTotalValue, so the result is the plain total of those discounts.
        /// </summary>
        [NonPersistent()]
        public decimal KitManualDiscountsTotalValue
        {
            get
            {
                decimal value = 0;
                foreach (OrderDetails item in OrderDetailsChildsCollection)
                {
                    foreach (var child in item.OrderDetailDiscountsCollection)
                    {
                        if (child.DiscountType == PromotionsHelper.DiscountTypes.MA.ToString())
                            value += child.DiscountValue;
                    }
                }
                return value;
            }
        }

        /// <summary>
        /// Cache for AvailableStockQuantity: null until the first successful read, then reused for
        /// the life of this instance, so later changes to StyleId, the default store or the year
        /// are not picked up.
        /// </summary>
        private int? styleStockQuantity = null;

        /// <summary>
        /// Reads the available quantity for this line's style from StyleStockView, filtered by the
        /// default store and the current calendar year, using a parameterized command run through
        /// DatabaseOperations.SqlExecuteScalar rather than the XPO session.
        /// </summary>
        [NonPersistent()]
        public int AvailableStockQuantity
        {
            get
            {
                if (!styleStockQuantity.HasValue)
                {
                    try
                    {
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                            "SELECT AvailableStockQuantity " +
                                "FROM StyleStockView " +
                                    "WHERE" +
                                        " StoreId = @StoreId" +
                                            " AND Year = @Year" +
                                                " AND StyleId = @StyleId"
                        );
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.Parameters.AddWithValue("@StoreId", TelleRen.Defaults.StoreId);
                        cmd.Parameters.AddWithValue("@Year", DateTime.Now.Year);
                        // StyleId is dereferenced inside the try, so a line without a style
                        // surfaces as the wrapped "Cannot read stock" exception rather than a bare
                        // NullReferenceException.
                        cmd.Parameters.AddWithValue("@StyleId", StyleId.StyleId);
                        object res = TelleRen.DatabaseOperations.SqlExecuteScalar(cmd);
                        // A null result is cached as 0, so the query is not repeated for a style
                        // with no stock row.
                        if (res != null)
                            styleStockQuantity = Convert.ToInt32(res);
                        else
                            styleStockQuantity = 0;
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including conversion of the result, is rethrown with the
                        // original as InnerException; the cache stays empty, so the next read runs
                        // the query again.
                        throw new Exception("Cannot read stock", ex);
                    }
                }

                return styleStockQuantity.Value;
            }
        }

        /// <summary>
        /// In-memory override for ACQPrice; null means the getter falls back to the product's
        /// ACQPrice.
        /// </summary>
        private decimal? acqPrice = null;

        [NonPersistent()]
        public decimal ACQPrice
        {
            get
            {
                // Not persisted: a value set here lasts only while this instance lives, and the
                // fallback reads StyleId.ProductId, so it throws when either of them is null.
                if (acqPrice.HasValue)
                    return acqPrice.Value;
                else
                    return StyleId.ProductId.ACQPrice;

            }
            set {
                acqPrice = value;
            }
        }

        /// <summary>
        /// Sums every discount on this line regardless of type; 0 when the line has none.
        /// </summary>
        [NonPersistent()]
        public decimal DiscountsTotalValue
        {
            get
            {
                decimal value = 0;
                foreach (OrderDetailDiscounts item in OrderDetailDiscountsCollection)
                {
                    value += item.DiscountValue;
                }
                return value;
            }
        }

        /// <summary>
        /// True only when an item template is set and its Price is above zero; a missing template
        /// and a zero or negative price both give false.
        /// </summary>
        [NonPersistent()]
        public bool HasPrice
        {
            get
            {
                if (ItemTemplateId == null)
                    return false;
                return ItemTemplateId.Price > 0;
            }
        }

        /// <summary>
        /// Maps SaleState to a localized resource string for display; any value without its own
        /// case falls to GeneralNew.
        /// </summary>
        [NonPersistent]
        public string SaleStateName
        {
            get
            {
                switch (SaleState)
                {
                    case DetailSaleState.NotConfirmed:
                        return TelleRen.Properties.Resources.GeneralNotConfirmed;
                    case DetailSaleState.Quotation:
                        return TelleRen.Properties.Resources.GeneralQuotatation;
                    case DetailSaleState.Delivered:
                        return TelleRen.Properties.Resources.GeneralDelivered;
                    case DetailSaleState.Returned:
                        return TelleRen.Properties.Resources.GeneralReturned;
                    case DetailSaleState.Preparing:
                        return TelleRen.Properties.Resources.GeneralPreparing;
                    case DetailSaleState.OrderedToSupplier:
                        return TelleRen.Properties.Resources.GeneralOrderedToSupplier;
                    case DetailSaleState.OrderToSupplier:
                        return TelleRen.Properties.Resources.GeneralOrderToSupplier;
                    case DetailSaleState.LoadInStock:
                        return TelleRen.Properties.Resources.GeneralLoadInStock;
                    case DetailSaleState.Arrived:
                        return TelleRen.Properties.Resources.GeneralArrivedFromSupplier;
                    case DetailSaleState.PartiallyReady:
                        return TelleRen.Properties.Resources.GeneralPartiallyReady;
                    case DetailSaleState.Ready:
                        return TelleRen.Properties.Resources.GeneralReady;
                    case DetailSaleState.Canceled:
                        return TelleRen.Properties.Resources.GeneralCanceled;
                    case DetailSaleState.ReserveFromStock:
                        return TelleRen.Properties.Resources.GeneralReserveFromStock;
                    case DetailSaleState.Reserved:
                        return TelleRen.Properties.Resources.GeneralReserved;
                    case DetailSaleState.ToBeOrdered:
                        return TelleRen.Properties.Resources.GeneralToBeOrdered;
                    case DetailSaleState.ReturnedToSupplier:
                        return TelleRen.Properties.Resources.GeneralReturnedToSupplier;
                    case DetailSaleState.ReturnToSupplier:
                        return TelleRen.Properties.Resources.GeneralReturnToSupplier;
                    case DetailSaleState.OrderToSupplierWithDeliveryInLaboratory:
                        return TelleRen.Properties.Resources.GeneralOrderToSupplierWithDeliveryInLaboratory;
                    case DetailSaleState.OrderedToSupplierWithDeliveryInLaboratory:
                        return TelleRen.Properties.Resources.GeneralOrderedToSupplierWithDeliveryInLaboratory;
                    case DetailSaleState.SendToLaboratory:
                        return TelleRen.Properties.Resources.GeneralSendToLaboratory;
                    case DetailSaleState.SentToLaboratory:
                        return TelleRen.Properties.Resources.GeneralSentToLaboratory;
                    case DetailSaleState.ArrivedFromLaboratory:
                        return TelleRen.Properties.Resources.GeneralArrivedFromLaboratory;
                    case DetailSaleState.LoadInStockForLaboratory:
                        return TelleRen.Properties.Resources.GeneralLoadInStockFromLaboratory;
                    default:
                        return TelleRen.Properties.Resources.GeneralNew;
                }
            }
        }

        /// <summary>
        /// Same labels as SaleStateName except for Delivered, which adds the receipt number and
        /// date of the delivering action when one is found.
        /// </summary>
        [NonPersistent]
        public string CustomSaleStateName
        {
            get
            {
                switch (SaleState)
                {
                    case DetailSaleState.NotConfirmed:
                        return TelleRen.Properties.Resources.GeneralNotConfirmed;
                    case DetailSaleState.Quotation:
                        return TelleRen.Properties.Resources.GeneralQuotatation;
                    case DetailSaleState.Delivered:
                        // Scans this line's action details and returns at the first one whose
                        // OrderDetailId key equals this line's key; a match renders as the
                        // delivered label, " : ", then the action's ReceiptNumberAndDate, and with
                        // no match the plain delivered label is returned.
                        foreach (var item in OrderActionDetailsCollection)
                        {
                            if (item.OrderDetailId.OrderDetailId == this.OrderDetailId)
                            {
                                return string.Format("{0} : {1}", TelleRen.Properties.Resources.GeneralDelivered, item.OrderActionId.ReceiptNumberAndDate);
                            }
                        }
                        return TelleRen.Properties.Resources.GeneralDelivered;
                    case DetailSaleState.Returned:
                        return TelleRen.Properties.Resources.GeneralReturned;
                    case DetailSaleState.Preparing:
                        return TelleRen.Properties.Resources.GeneralPreparing;
                    case DetailSaleState.OrderedToSupplier:
                        return TelleRen.Properties.Resources.GeneralOrderedToSupplier;
                    case DetailSaleState.OrderToSupplier:
                        return TelleRen.Properties.Resources.GeneralOrderToSupplier;
                    case DetailSaleState.LoadInStock:
                        return TelleRen.Properties.Resources.GeneralLoadInStock;
                    case DetailSaleState.Arrived:
                        return TelleRen.Properties.Resources.GeneralArrivedFromSupplier;
                    case DetailSaleState.PartiallyReady:
                        return TelleRen.Properties.Resources.GeneralPartiallyReady;
                    case DetailSaleState.Ready:
                        return TelleRen.Properties.Resources.GeneralReady;
                    case DetailSaleState.Canceled:
                        return TelleRen.Properties.Resources.GeneralCanceled;
                    case DetailSaleState.ReserveFromStock:
                        return TelleRen.Properties.Resources.GeneralReserveFromStock;
                    case DetailSaleState.Reserved:
                        return TelleRen.Properties.Resources.GeneralReserved;
                    case DetailSaleState.ToBeOrdered:
                        return TelleRen.Properties.Resources.GeneralToBeOrdered;
                    case DetailSaleState.ReturnedToSupplier:
                        return TelleRen.Properties.Resources.GeneralReturnedToSupplier;
                    case DetailSaleState.ReturnToSupplier:
                        return TelleRen.Properties.Resources.GeneralReturnToSupplier;
                    case DetailSaleState.OrderedToSupplierWithDeliveryInLaboratory:
                        return TelleRen.Properties.Resources.GeneralOrderedToSupplierWithDeliveryInLaboratory;
                    case DetailSaleState.SendToLaboratory:
                        return TelleRen.Properties.Resources.GeneralSendToLaboratory;
                    case DetailSaleState.SentToLaboratory:
                        return TelleRen.Properties.Resources.GeneralSentToLaboratory;
                    case DetailSaleState.ArrivedFromLaboratory:
                        return TelleRen.Properties.Resources.GeneralArrivedFromLaboratory;
                    case DetailSaleState.LoadInStockForLaboratory:
                        return TelleRen.Properties.Resources.GeneralLoadInStockFromLaboratory;
                    default:
                        return TelleRen.Properties.Resources.GeneralNew;
                }
            }
        }


        /// <summary>
        /// These four values live only in memory on the current instance; they are not saved, and a
        /// line loaded from the database starts with null or DateTime.MinValue in them.
        /// </summary>
        string fCreateAction;
        [NonPersistent()]
        public string CreateAction { get { return fCreateAction; } set { fCreateAction = value; } }

        string fEntranceNumber;
        [NonPersistent()]
        public string EntranceNumber { get { return fEntranceNumber; } set { fEntranceNumber = value; } }

        Guid? fEntranceGoodsId;
        [NonPersistent()]
        public Guid? EntranceGoodsId { get { return fEntranceGoodsId; } set { fEntranceGoodsId = value; } }

        DateTime fEntranceDate;
        [NonPersistent()]
        public DateTime EntranceDate { get { return fEntranceDate; } set { fEntranceDate = value; } }


        /// <summary>
        /// Customization1 to Customization10 expose the customizations by zero-based position, so
        /// CustomizationN returns the item at index N-1, or null when the collection is shorter.
        /// </summary>
        [NonPersistent()]
        public OrderDetailCustomizations Customization1
        {
            get
            {
                return GetOrderDetailCustomization(0);
            }
        }

        [NonPersistent()]
        public OrderDetailCustomizations Customization2
        {
            get
            {
                return GetOrderDetailCustomization(1);
            }
        }

        [NonPersistent()]
        public OrderDetailCustomizations Customization3
        {
            get
            {
                return GetOrderDetailCustomization(2);
            }
        }

        [NonPersistent()]
        public OrderDetailCustomizations Customization4
        {
            get
            {
                return GetOrderDetailCustomization(3);
            }
        }

        [NonPersistent()]
        public OrderDetailCustomizations Customization5
        {
            get
            {
                return GetOrderDetailCustomization(4);
            }
        }

        [NonPersistent()]
        public OrderDetailCustomizations Customization6
        {
            get
            {
                return GetOrderDetailCustomization(5);
            }
        }


        [NonPersistent()]
        public OrderDetailCustomizations Customization7
        {
            get
            {
                return GetOrderDetailCustomization(6);
            }
        }


        [NonPersistent()]
        public OrderDetailCustomizations Customization8
        {
            get
            {
                return GetOrderDetailCustomization(7);
            }
        }


        [NonPersistent()]
        public OrderDetailCustomizations Customization9
        {
            get
            {
                return GetOrderDetailCustomization(8);
            }
        }

        [NonPersistent()]
        public OrderDetailCustomizations Customization10
        {
            get
            {
                return GetOrderDetailCustomization(9);
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the index is past the end: with 3 customizations,
        /// index 3 meets Count &lt; index + 1 (3 &lt; 4) and gives null.
        /// </summary>
        private OrderDetailCustomizations GetOrderDetailCustomization(int index)
        {
            if (OrderDetailCustomizationsCollection.Count < (index + 1))
                return null;

            return OrderDetailCustomizationsCollection[index];
        }


        /// <summary>
        /// Reprices the line for a new VAT rate while keeping the net price: the product's B2C
        /// price is stripped of the current country VAT and rounded to cents, then the new rate is
        /// applied and rounded again. Example: B2CPrice 122.00 at 22 percent gives 100.00 net; with
        /// a new rate of 10 percent, VatRate becomes 0.1 and GrossUnitValueVatIncluded 110.00.
        /// </summary>
        public void SetNewVatRate(CountryVats newCountryVat)
        {
            // The current rate is looked up for the default country on the product's VAT, not from
            // this line's VatId, so repricing starts from the product's own VAT.
            CountryVats current = StyleId.ProductId.VatId.GetCountryVat(TelleRen.Defaults.CountryId);

            decimal origPrice = Math.Round(StyleId.ProductId.B2CPrice / (1 + (decimal)current.Rate / 100), 2, MidpointRounding.AwayFromZero);

            // VatId and VatRate change and OriginalPrice is reset to the product's B2C price;
            // VatValue, DiscountValue and NetRowValueVatIncluded are not touched here.
            VatId = newCountryVat.VatId;
            // CountryVats keeps the rate as a percentage; dividing by 100 here makes VatRate a
            // fraction, which the next line uses as 1 + VatRate.
            VatRate = Convert.ToDecimal(newCountryVat.Rate / 100f);
            OriginalPrice = StyleId.ProductId.B2CPrice;
            GrossUnitValueVatIncluded = Math.Round(origPrice * (1 + VatRate.Value), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// XPO runs this while saving the object, so every save stamps the local time and the
        /// current default user.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            ModifyTime = DateTime.Now;
            // The user is looked up in this line's session by Oid equal to Defaults.UserId; if no
            // such user exists, FindObject returns null and the modifier is cleared.
            ModifyUserId = Session.FindObject<SecuritySystemUser>(new BinaryOperator("Oid", TelleRen.Defaults.UserId));
        }
    }
}
