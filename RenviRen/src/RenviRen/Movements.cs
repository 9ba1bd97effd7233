/*
 * Holds one movement row as a persistent XPO object. The row records a quantity of a style at a
 * store, register and year, together with prices, VAT and currency data, links to documents,
 * receipts, users and promotions, and several processing timestamps. Every writable property
 * stores through SetPropertyValue, which updates the backing field and raises change notification
 * so the session saves it. Two columns, MovementDate and NetRowValueVatIncluded, are only read
 * from the database and never written. Serial numbers and discounts hang off the row through two
 * association collections that load on first access. This class does no arithmetic between its
 * prices, discounts and rates.
 */
namespace RenviRen {

    public class Movements : DevExpress.Xpo.XPLiteObject {

        private System.Guid fMovementId;

        private int fMovementNumber;

        private Stores fStoreId;

        private Stores fCreateStoreId;

        private byte fCashRegister;

        private short fYear;

        private System.DateTime fMovementTime;

        private System.DateTime fModifyTime;

        private string fMovementDateISO;

        private Causes fCauseId;

        private Styles fStyleId;

        private char fCSO;

        private Contacts fRelatedClientId;

        private Companies fRelatedSupplierId;

        private Stores fRelatedStoreId;

        private decimal fTheoreticalQuantity;

        private decimal fQuantity;

        private decimal fGrossUnitValueVatIncluded;

        private decimal fTotalDiscountValue;

        private decimal fNetUnitValueVatIncluded;

        private Vats fVatId;

        private float fVatRate;

        private decimal fNetUnitValueVatExcluded;

        private Currencies fCurrencyId;

        private decimal fTransactionUnitValue;

        private Currencies fTransactionCurrencyId;

        private decimal fExchangeRate;

        private PurchaseOrderStyles fPurchaseOrderStyleGuid;

        private int fEntranceNumber;

        private System.DateTime fEntranceDate;

        private EntranceGoodsOrderDetails fEntranceGoodsOrderDetailId;

        private DeliveryDocumentDetails fEntranceGoodsDeliveryDetailId;

        private string fDocumentNumber;

        private System.DateTime fDocumentDate;

        private DeliveryDocumentDetails fDeliveryDocumentDetailsId;

        private string fInvoiceNumber;

        private System.DateTime fInvoiceDate;

        private Promotions fPromotionId;

        private SecuritySystemUser fCashierUserId;

        private SecuritySystemUser fSalesmanUserId;

        private FidelityCards fFidelityCardId;

        private Receipts fReceiptId;

        private int fReceiptNumber;

        private short fReceiptRowIndex;

        private decimal fOriginalProductPrice;

        private decimal fOriginalProductDiscount;

        private decimal fOriginalPromoPrice;

        private decimal fOriginalPromoDiscount;

        private bool fIsConnectedToRegister;

        private char fInvoiceCheckState;

        private System.Nullable<System.Guid> fReturnProductMovementId;

        private ReturnProductReasons fReturnProductReasonId;

        private string fReturnProductBarcode;

        private System.DateTime fSystemTime;

        private System.DateTime fTransferredTime;

        private System.DateTime fProcessedTime;

        private string fMovementType;

        private string fNotes;

        /// <summary>
        /// FetchOnly makes XPO read the MovementDate column when loading but leave it out of
        /// inserts and updates, so the database supplies the value. The field is private, so it is
        /// mapped only because the Persistent attribute names the column.
        /// </summary>
        [DevExpress.Xpo.FetchOnlyAttribute()]
        [DevExpress.Xpo.PersistentAttribute("MovementDate")]
        private System.DateTime fMovementDate;

        private System.Nullable<System.Guid> fB2BInvoiceId;

        private decimal fB2BGrossUnitValue;

        private decimal fB2BDiscount;

        private Seasons fSeasonId;

        private string fBarcode;

        /// <summary>
        /// Uses the same fetch-only mapping as fMovementDate, read from the NetRowValueVatIncluded
        /// column. A value assigned to this field in code is never saved.
        /// </summary>
        [DevExpress.Xpo.FetchOnlyAttribute()]
        [DevExpress.Xpo.PersistentAttribute("NetRowValueVatIncluded")]
        private decimal fNetRowValueVatIncluded;

        private Companies fRelatedCompanyId;

        private decimal fNetUnitCostVatExcluded;

        private decimal fNetRowCostVatExcluded;

        private StoreOrderDetails fStoreOrderDetailId;

        private System.DateTime fReceivedTime;

        private Vats fOriginalVatId;

        private float fOriginalVatRate;

        private System.Nullable<System.Guid> fOrderDetailId;

        private System.DateTime fDownloadEnableTime;

        private FiscalExpenseTypes fFiscalExpenseTypeId;

        private System.Nullable<bool> fMedicalDevice;

        private System.Nullable<decimal> fRowDiscountValue;

        private WarehouseTypes fWarehouseTypeId;



        /// <summary>
        /// The object is owned by the given session, which loads, tracks and commits it, so it must
        /// be used within that session.
        /// </summary>
        public Movements(DevExpress.Xpo.Session session) : 
                base(session) {
        }

        /// <summary>
        /// XPO runs this only for objects newly created in code, never for loaded ones, so defaults
        /// for new movements belong here after the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        [DevExpress.Xpo.KeyAttribute(true)]
        public System.Guid MovementId {
            get {
                return this.fMovementId;
            }
            set {
                SetPropertyValue<System.Guid>("MovementId", ref this.fMovementId, value);
            }
        }

        /// <summary>
        /// Declares a non-unique index over MovementNumber, StoreId, CashRegister and Year, in that
        /// order. The index does not reject duplicates of the four values. Queries that filter on
        /// MovementNumber alone can still use it, because that is the leading column.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute("StoreId;CashRegister;Year", Name="IDX_Movements_NaturalKey")]
        public int MovementNumber {
            get {
                return this.fMovementNumber;
            }
            set {
                SetPropertyValue<int>("MovementNumber", ref this.fMovementNumber, value);
            }
        }

        /// <summary>
        /// StoreId, CreateStoreId and RelatedStoreId all point at Stores. Each uses its own
        /// association name, so XPO pairs every one with a different collection on Stores instead
        /// of mixing them.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesStores")]
        public Stores StoreId {
            get {
                return this.fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref this.fStoreId, value);
            }
        }

        /// <summary>
        /// Kept separate from StoreId, so the creating store can differ from the store the movement
        /// belongs to.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesStores2")]
        public Stores CreateStoreId {
            get {
                return this.fCreateStoreId;
            }
            set {
                SetPropertyValue<Stores>("CreateStoreId", ref this.fCreateStoreId, value);
            }
        }

        /// <summary>
        /// Stored as a byte, so register numbers range from 0 to 255. Assigning a wider value needs
        /// an explicit cast; for example, an unchecked (byte)300 wraps to 44, while a checked cast
        /// throws.
        /// </summary>
        public byte CashRegister {
            get {
                return this.fCashRegister;
            }
            set {
                SetPropertyValue<byte>("CashRegister", ref this.fCashRegister, value);
            }
        }

        /// <summary>
        /// A short, so the year must fit within -32768 to 32767. Together with StoreId,
        /// CashRegister and MovementNumber, it forms the indexed column set on MovementNumber.
        /// </summary>
        public short Year {
            get {
                return this.fYear;
            }
            set {
                SetPropertyValue<short>("Year", ref this.fYear, value);
            }
        }

        /// <summary>
        /// Indexed on its own, so queries that filter or sort by this timestamp can use the index.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute(Name="iMovementTime_Movements")]
        public System.DateTime MovementTime {
            get {
                return this.fMovementTime;
            }
            set {
                SetPropertyValue<System.DateTime>("MovementTime", ref this.fMovementTime, value);
            }
        }

        /// <summary>
        /// Also indexed on its own. Nothing in this class stamps it when another property changes,
        /// so whoever edits a movement must update it.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute(Name="iModifyTime_Movements")]
        public System.DateTime ModifyTime {
            get {
                return this.fModifyTime;
            }
            set {
                SetPropertyValue<System.DateTime>("ModifyTime", ref this.fModifyTime, value);
            }
        }

        /// <summary>
        /// The column is sized to 8 characters, and the class itself does not check the length of
        /// what is assigned.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(8)]
        public string MovementDateISO {
            get {
                return this.fMovementDateISO;
            }
            set {
                SetPropertyValue<string>("MovementDateISO", ref this.fMovementDateISO, value);
            }
        }

        /// <summary>
        /// CauseId and StyleId are association references, so each Causes and Styles object can
        /// list the movements that point at it.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesCauses")]
        public Causes CauseId {
            get {
                return this.fCauseId;
            }
            set {
                SetPropertyValue<Causes>("CauseId", ref this.fCauseId, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesStyles")]
        public Styles StyleId {
            get {
                return this.fStyleId;
            }
            set {
                SetPropertyValue<Styles>("StyleId", ref this.fStyleId, value);
            }
        }

        /// <summary>
        /// A single char whose unset value is '\0', never null. Nothing here limits it to
        /// particular codes.
        /// </summary>
        public char CSO {
            get {
                return this.fCSO;
            }
            set {
                SetPropertyValue<char>("CSO", ref this.fCSO, value);
            }
        }

        /// <summary>
        /// RelatedClientId has no association attribute, so it is a plain reference. Contacts gets
        /// no collection of movements from it, and setting it changes nothing on the contact side.
        /// </summary>
        public Contacts RelatedClientId {
            get {
                return this.fRelatedClientId;
            }
            set {
                SetPropertyValue<Contacts>("RelatedClientId", ref this.fRelatedClientId, value);
            }
        }

        /// <summary>
        /// The two Companies references use distinct association names, so Companies can expose a
        /// separate collection for each of them.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesCompanies1")]
        public Companies RelatedSupplierId {
            get {
                return this.fRelatedSupplierId;
            }
            set {
                SetPropertyValue<Companies>("RelatedSupplierId", ref this.fRelatedSupplierId, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesStores1")]
        public Stores RelatedStoreId {
            get {
                return this.fRelatedStoreId;
            }
            set {
                SetPropertyValue<Stores>("RelatedStoreId", ref this.fRelatedStoreId, value);
            }
        }

        /// <summary>
        /// TheoreticalQuantity and Quantity are stored independently; nothing here compares them or
        /// derives one from the other.
        /// </summary>
        public decimal TheoreticalQuantity {
            get {
                return this.fTheoreticalQuantity;
            }
            set {
                SetPropertyValue<decimal>("TheoreticalQuantity", ref this.fTheoreticalQuantity, value);
            }
        }

        public decimal Quantity {
            get {
                return this.fQuantity;
            }
            set {
                SetPropertyValue<decimal>("Quantity", ref this.fQuantity, value);
            }
        }

        /// <summary>
        /// The gross, discount, net VAT-included and net VAT-excluded unit values are each stored
        /// as given, and the class links none of them by calculation. Callers must keep them
        /// consistent: for example, a gross of 10 with a discount of 2 is not turned into a net of
        /// 8 here.
        /// </summary>
        public decimal GrossUnitValueVatIncluded {
            get {
                return this.fGrossUnitValueVatIncluded;
            }
            set {
                SetPropertyValue<decimal>("GrossUnitValueVatIncluded", ref this.fGrossUnitValueVatIncluded, value);
            }
        }

        public decimal TotalDiscountValue {
            get {
                return this.fTotalDiscountValue;
            }
            set {
                SetPropertyValue<decimal>("TotalDiscountValue", ref this.fTotalDiscountValue, value);
            }
        }

        public decimal NetUnitValueVatIncluded {
            get {
                return this.fNetUnitValueVatIncluded;
            }
            set {
                SetPropertyValue<decimal>("NetUnitValueVatIncluded", ref this.fNetUnitValueVatIncluded, value);
            }
        }

        /// <summary>
        /// VatId and OriginalVatId are separate associations to Vats, so changing the applied VAT
        /// leaves the original one untouched.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesVats")]
        public Vats VatId {
            get {
                return this.fVatId;
            }
            set {
                SetPropertyValue<Vats>("VatId", ref this.fVatId, value);
            }
        }

        /// <summary>
        /// A float rate stored apart from VatId. Changing the Vats reference does not refresh it,
        /// so the two must be set together.
        /// </summary>
        public float VatRate {
            get {
                return this.fVatRate;
            }
            set {
                SetPropertyValue<float>("VatRate", ref this.fVatRate, value);
            }
        }

        public decimal NetUnitValueVatExcluded {
            get {
                return this.fNetUnitValueVatExcluded;
            }
            set {
                SetPropertyValue<decimal>("NetUnitValueVatExcluded", ref this.fNetUnitValueVatExcluded, value);
            }
        }

        /// <summary>
        /// Size 3 sets the width of the stored foreign-key column to 3 characters, while the
        /// property itself holds a Currencies object.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(3)]
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesCurrencies")]
        public Currencies CurrencyId {
            get {
                return this.fCurrencyId;
            }
            set {
                SetPropertyValue<Currencies>("CurrencyId", ref this.fCurrencyId, value);
            }
        }

        public decimal TransactionUnitValue {
            get {
                return this.fTransactionUnitValue;
            }
            set {
                SetPropertyValue<decimal>("TransactionUnitValue", ref this.fTransactionUnitValue, value);
            }
        }

        /// <summary>
        /// Paired with TransactionUnitValue and ExchangeRate. This class never converts between the
        /// two currencies; it only stores the rate.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(3)]
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesCurrencies1")]
        public Currencies TransactionCurrencyId {
            get {
                return this.fTransactionCurrencyId;
            }
            set {
                SetPropertyValue<Currencies>("TransactionCurrencyId", ref this.fTransactionCurrencyId, value);
            }
        }

        /// <summary>
        /// A decimal with no range check, so zero or negative rates are accepted and stored as
        /// given.
        /// </summary>
        public decimal ExchangeRate {
            get {
                return this.fExchangeRate;
            }
            set {
                SetPropertyValue<decimal>("ExchangeRate", ref this.fExchangeRate, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesPurchaseOrderStyles")]
        public PurchaseOrderStyles PurchaseOrderStyleGuid {
            get {
                return this.fPurchaseOrderStyleGuid;
            }
            set {
                SetPropertyValue<PurchaseOrderStyles>("PurchaseOrderStyleGuid", ref this.fPurchaseOrderStyleGuid, value);
            }
        }

        /// <summary>
        /// EntranceNumber and EntranceDate are not nullable, so when unset they read as 0 and
        /// DateTime.MinValue.
        /// </summary>
        public int EntranceNumber {
            get {
                return this.fEntranceNumber;
            }
            set {
                SetPropertyValue<int>("EntranceNumber", ref this.fEntranceNumber, value);
            }
        }

        public System.DateTime EntranceDate {
            get {
                return this.fEntranceDate;
            }
            set {
                SetPropertyValue<System.DateTime>("EntranceDate", ref this.fEntranceDate, value);
            }
        }

        /// <summary>
        /// The two entrance links go to an order detail and a delivery detail, each under its own
        /// association name. The delivery link is distinct from DeliveryDocumentDetailsId, which
        /// uses the ...1 association.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesEntranceGoodsOrderDetails")]
        public EntranceGoodsOrderDetails EntranceGoodsOrderDetailId {
            get {
                return this.fEntranceGoodsOrderDetailId;
            }
            set {
                SetPropertyValue<EntranceGoodsOrderDetails>("EntranceGoodsOrderDetailId", ref this.fEntranceGoodsOrderDetailId, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesDeliveryDocumentDetails")]
        public DeliveryDocumentDetails EntranceGoodsDeliveryDetailId {
            get {
                return this.fEntranceGoodsDeliveryDetailId;
            }
            set {
                SetPropertyValue<DeliveryDocumentDetails>("EntranceGoodsDeliveryDetailId", ref this.fEntranceGoodsDeliveryDetailId, value);
            }
        }

        /// <summary>
        /// DocumentNumber, InvoiceNumber, ReturnProductBarcode and Barcode are each sized to 50
        /// characters, and none is checked here for format or emptiness.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(50)]
        public string DocumentNumber {
            get {
                return this.fDocumentNumber;
            }
            set {
                SetPropertyValue<string>("DocumentNumber", ref this.fDocumentNumber, value);
            }
        }

        public System.DateTime DocumentDate {
            get {
                return this.fDocumentDate;
            }
            set {
                SetPropertyValue<System.DateTime>("DocumentDate", ref this.fDocumentDate, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesDeliveryDocumentDetails1")]
        public DeliveryDocumentDetails DeliveryDocumentDetailsId {
            get {
                return this.fDeliveryDocumentDetailsId;
            }
            set {
                SetPropertyValue<DeliveryDocumentDetails>("DeliveryDocumentDetailsId", ref this.fDeliveryDocumentDetailsId, value);
            }
        }

        [DevExpress.Xpo.SizeAttribute(50)]
        public string InvoiceNumber {
            get {
                return this.fInvoiceNumber;
            }
            set {
                SetPropertyValue<string>("InvoiceNumber", ref this.fInvoiceNumber, value);
            }
        }

        public System.DateTime InvoiceDate {
            get {
                return this.fInvoiceDate;
            }
            set {
                SetPropertyValue<System.DateTime>("InvoiceDate", ref this.fInvoiceDate, value);
            }
        }

        /// <summary>
        /// PromotionId is kept apart from the OriginalPromo price and discount values, so clearing
        /// it leaves those numbers as they were.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesPromotions")]
        public Promotions PromotionId {
            get {
                return this.fPromotionId;
            }
            set {
                SetPropertyValue<Promotions>("PromotionId", ref this.fPromotionId, value);
            }
        }

        /// <summary>
        /// Cashier and salesman both reference SecuritySystemUser under different association
        /// names, so one user can appear in either role without the two collections overlapping.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesSecuritySystemUser")]
        public SecuritySystemUser CashierUserId {
            get {
                return this.fCashierUserId;
            }
            set {
                SetPropertyValue<SecuritySystemUser>("CashierUserId", ref this.fCashierUserId, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesSecuritySystemUser1")]
        public SecuritySystemUser SalesmanUserId {
            get {
                return this.fSalesmanUserId;
            }
            set {
                SetPropertyValue<SecuritySystemUser>("SalesmanUserId", ref this.fSalesmanUserId, value);
            }
        }

        /// <summary>
        /// Like RelatedClientId, this is a plain reference with no association, so FidelityCards
        /// keeps no collection of these movements.
        /// </summary>
        public FidelityCards FidelityCardId {
            get {
                return this.fFidelityCardId;
            }
            set {
                SetPropertyValue<FidelityCards>("FidelityCardId", ref this.fFidelityCardId, value);
            }
        }

        /// <summary>
        /// Setting ReceiptId lets XPO place this movement in the receipt's paired collection, but
        /// ReceiptNumber and ReceiptRowIndex are not filled in from it.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesReceipts")]
        public Receipts ReceiptId {
            get {
                return this.fReceiptId;
            }
            set {
                SetPropertyValue<Receipts>("ReceiptId", ref this.fReceiptId, value);
            }
        }

        public int ReceiptNumber {
            get {
                return this.fReceiptNumber;
            }
            set {
                SetPropertyValue<int>("ReceiptNumber", ref this.fReceiptNumber, value);
            }
        }

        /// <summary>
        /// Stored as a short, so at most 32767 positive row indexes fit.
        /// </summary>
        public short ReceiptRowIndex {
            get {
                return this.fReceiptRowIndex;
            }
            set {
                SetPropertyValue<short>("ReceiptRowIndex", ref this.fReceiptRowIndex, value);
            }
        }

        /// <summary>
        /// The four Original values are stored as given and are separate from the current price and
        /// discount columns. Nothing here copies current values into them.
        /// </summary>
        public decimal OriginalProductPrice {
            get {
                return this.fOriginalProductPrice;
            }
            set {
                SetPropertyValue<decimal>("OriginalProductPrice", ref this.fOriginalProductPrice, value);
            }
        }

        public decimal OriginalProductDiscount {
            get {
                return this.fOriginalProductDiscount;
            }
            set {
                SetPropertyValue<decimal>("OriginalProductDiscount", ref this.fOriginalProductDiscount, value);
            }
        }

        public decimal OriginalPromoPrice {
            get {
                return this.fOriginalPromoPrice;
            }
            set {
                SetPropertyValue<decimal>("OriginalPromoPrice", ref this.fOriginalPromoPrice, value);
            }
        }

        public decimal OriginalPromoDiscount {
            get {
                return this.fOriginalPromoDiscount;
            }
            set {
                SetPropertyValue<decimal>("OriginalPromoDiscount", ref this.fOriginalPromoDiscount, value);
            }
        }

        public bool IsConnectedToRegister {
            get {
                return this.fIsConnectedToRegister;
            }
            set {
                SetPropertyValue<bool>("IsConnectedToRegister", ref this.fIsConnectedToRegister, value);
            }
        }

        public char InvoiceCheckState {
            get {
                return this.fInvoiceCheckState;
            }
            set {
                SetPropertyValue<char>("InvoiceCheckState", ref this.fInvoiceCheckState, value);
            }
        }

        /// <summary>
        /// A bare nullable Guid rather than a reference, indexed so lookups by this id can use the
        /// index. XPO loads nothing through it and enforces no link, and null stands for no value.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute(Name="IDX_Movements_ReturnProductMovementId")]
        public System.Nullable<System.Guid> ReturnProductMovementId {
            get {
                return this.fReturnProductMovementId;
            }
            set {
                SetPropertyValue<System.Nullable<System.Guid>>("ReturnProductMovementId", ref this.fReturnProductMovementId, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesReturnProductReasons")]
        public ReturnProductReasons ReturnProductReasonId {
            get {
                return this.fReturnProductReasonId;
            }
            set {
                SetPropertyValue<ReturnProductReasons>("ReturnProductReasonId", ref this.fReturnProductReasonId, value);
            }
        }

        [DevExpress.Xpo.SizeAttribute(50)]
        public string ReturnProductBarcode {
            get {
                return this.fReturnProductBarcode;
            }
            set {
                SetPropertyValue<string>("ReturnProductBarcode", ref this.fReturnProductBarcode, value);
            }
        }

        /// <summary>
        /// SystemTime, TransferredTime, ProcessedTime, ReceivedTime and DownloadEnableTime are
        /// stamped by callers, not here. Of these, only TransferredTime and DownloadEnableTime are
        /// indexed.
        /// </summary>
        public System.DateTime SystemTime {
            get {
                return this.fSystemTime;
            }
            set {
                SetPropertyValue<System.DateTime>("SystemTime", ref this.fSystemTime, value);
            }
        }

        [DevExpress.Xpo.IndexedAttribute(Name="IDX_Movements_TransferredTime")]
        public System.DateTime TransferredTime {
            get {
                return this.fTransferredTime;
            }
            set {
                SetPropertyValue<System.DateTime>("TransferredTime", ref this.fTransferredTime, value);
            }
        }

        public System.DateTime ProcessedTime {
            get {
                return this.fProcessedTime;
            }
            set {
                SetPropertyValue<System.DateTime>("ProcessedTime", ref this.fProcessedTime, value);
            }
        }

        /// <summary>
        /// Limited to 10 characters; the class checks neither the length nor the content.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(10)]
        public string MovementType {
            get {
                return this.fMovementType;
            }
            set {
                SetPropertyValue<string>("MovementType", ref this.fMovementType, value);
            }
        }

        /// <summary>
        /// Capped at 500 characters, unlike Optometry.Notes, which has no size limit.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(500)]
        public string Notes {
            get {
                return this.fNotes;
            }
            set {
                SetPropertyValue<string>("Notes", ref this.fNotes, value);
            }
        }

        /// <summary>
        /// A read-only view of the fetch-only field. The alias lets XPO criteria and sorting use
        /// MovementDate as the column, and the index covers it. Because there is no setter and the
        /// field is never written, the value changes only when the object is reloaded from the
        /// database.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute(Name="IDX_MovementsDate")]
        [DevExpress.Xpo.PersistentAliasAttribute("fMovementDate")]
        public System.DateTime MovementDate {
            get {
                return this.fMovementDate;
            }
        }

        /// <summary>
        /// A bare nullable Guid, unlike the reference properties, so no object is loaded through
        /// it.
        /// </summary>
        public System.Nullable<System.Guid> B2BInvoiceId {
            get {
                return this.fB2BInvoiceId;
            }
            set {
                SetPropertyValue<System.Nullable<System.Guid>>("B2BInvoiceId", ref this.fB2BInvoiceId, value);
            }
        }

        public decimal B2BGrossUnitValue {
            get {
                return this.fB2BGrossUnitValue;
            }
            set {
                SetPropertyValue<decimal>("B2BGrossUnitValue", ref this.fB2BGrossUnitValue, value);
            }
        }

        public decimal B2BDiscount {
            get {
                return this.fB2BDiscount;
            }
            set {
                SetPropertyValue<decimal>("B2BDiscount", ref this.fB2BDiscount, value);
            }
        }

        /// <summary>
        /// Both an association and an index, so Seasons can list its movements and queries by
        /// season can use the index.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesSeasons")]
        [DevExpress.Xpo.IndexedAttribute(Name="IDX_Movements_Seasons")]
        public Seasons SeasonId {
            get {
                return this.fSeasonId;
            }
            set {
                SetPropertyValue<Seasons>("SeasonId", ref this.fSeasonId, value);
            }
        }

        [DevExpress.Xpo.SizeAttribute(50)]
        public string Barcode {
            get {
                return this.fBarcode;
            }
            set {
                SetPropertyValue<string>("Barcode", ref this.fBarcode, value);
            }
        }

        /// <summary>
        /// Read-only like MovementDate and backed by a fetch-only field, so the value is read from
        /// the NetRowValueVatIncluded column at load and any change must be made in the database.
        /// </summary>
        [DevExpress.Xpo.PersistentAliasAttribute("fNetRowValueVatIncluded")]
        public decimal NetRowValueVatIncluded {
            get {
                return this.fNetRowValueVatIncluded;
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesCompanies")]
        public Companies RelatedCompanyId {
            get {
                return this.fRelatedCompanyId;
            }
            set {
                SetPropertyValue<Companies>("RelatedCompanyId", ref this.fRelatedCompanyId, value);
            }
        }

        /// <summary>
        /// Writable and stored, with no link to the VAT-included values above.
        /// </summary>
        public decimal NetUnitCostVatExcluded {
            get {
                return this.fNetUnitCostVatExcluded;
            }
            set {
                SetPropertyValue<decimal>("NetUnitCostVatExcluded", ref this.fNetUnitCostVatExcluded, value);
            }
        }

        public decimal NetRowCostVatExcluded {
            get {
                return this.fNetRowCostVatExcluded;
            }
        }

        /// <summary>
        /// StoreOrderDetailId is a loaded reference, while OrderDetailId below holds only a Guid;
        /// the two are not kept in step.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesStoreOrderDetails")]
        public StoreOrderDetails StoreOrderDetailId {
            get {
                return this.fStoreOrderDetailId;
            }
            set {
                SetPropertyValue<StoreOrderDetails>("StoreOrderDetailId", ref this.fStoreOrderDetailId, value);
            }
        }

        public System.DateTime ReceivedTime {
            get {
                return this.fReceivedTime;
            }
            set {
                SetPropertyValue<System.DateTime>("ReceivedTime", ref this.fReceivedTime, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesVats1")]
        public Vats OriginalVatId {
            get {
                return this.fOriginalVatId;
            }
            set {
                SetPropertyValue<Vats>("OriginalVatId", ref this.fOriginalVatId, value);
            }
        }

        /// <summary>
        /// Stored independently of OriginalVatId, just as VatRate is of VatId.
        /// </summary>
        public float OriginalVatRate {
            get {
                return this.fOriginalVatRate;
            }
            set {
                SetPropertyValue<float>("OriginalVatRate", ref this.fOriginalVatRate, value);
            }
        }

        /// <summary>
        /// Holds only a key, with no association or index.
        /// </summary>
        public System.Nullable<System.Guid> OrderDetailId {
            get {
                return this.fOrderDetailId;
            }
            set {
                SetPropertyValue<System.Nullable<System.Guid>>("OrderDetailId", ref this.fOrderDetailId, value);
            }
        }

        /// <summary>
        /// The index name differs from the property name. The name matters only in the database;
        /// queries still use DownloadEnableTime.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute(Name="IDX_Movements_TransferDownTime")]
        public System.DateTime DownloadEnableTime {
            get {
                return this.fDownloadEnableTime;
            }
            set {
                SetPropertyValue<System.DateTime>("DownloadEnableTime", ref this.fDownloadEnableTime, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesFiscalExpenseTypes")]
        public FiscalExpenseTypes FiscalExpenseTypeId {
            get {
                return this.fFiscalExpenseTypeId;
            }
            set {
                SetPropertyValue<FiscalExpenseTypes>("FiscalExpenseTypeId", ref this.fFiscalExpenseTypeId, value);
            }
        }

        /// <summary>
        /// A nullable bool, so it has three states: true, false, and null when unset.
        /// </summary>
        public System.Nullable<bool> MedicalDevice {
            get {
                return this.fMedicalDevice;
            }
            set {
                SetPropertyValue<System.Nullable<bool>>("MedicalDevice", ref this.fMedicalDevice, value);
            }
        }

        /// <summary>
        /// Nullable, unlike TotalDiscountValue, so an absent row discount is null rather than 0.
        /// </summary>
        public System.Nullable<decimal> RowDiscountValue {
            get {
                return this.fRowDiscountValue;
            }
            set {
                SetPropertyValue<System.Nullable<decimal>>("RowDiscountValue", ref this.fRowDiscountValue, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesWarehouseTypes")]
        public WarehouseTypes WarehouseTypeId {
            get {
                return this.fWarehouseTypeId;
            }
            set {
                SetPropertyValue<WarehouseTypes>("WarehouseTypeId", ref this.fWarehouseTypeId, value);
            }
        }

        /// <summary>
        /// GetCollection loads the related MovementDiscounts on first access and keeps that
        /// collection for this object. Its association name must match the reference property on
        /// MovementDiscounts.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementDiscountsReferencesMovements")]
        public DevExpress.Xpo.XPCollection<MovementDiscounts> MovementDiscountsCollection {
            get {
                return GetCollection<MovementDiscounts>("MovementDiscountsCollection");
            }
        }

        /// <summary>
        /// Pairs with MovementSN.MovementId through the shared association name. Adding a
        /// MovementSN here sets its MovementId to this movement, and setting MovementId adds it
        /// here.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementSNReferencesMovements")]
        public DevExpress.Xpo.XPCollection<MovementSN> MovementSNs {
            get {
                return GetCollection<MovementSN>("MovementSNs");
            }
        }
    }
}
