/*
 * Maps one order record through XPO: its number and codes, the stores, companies, contact and user
 * it refers to, timestamps, money totals, sale state and POS permission flags, plus its action and
 * detail rows. New objects get a fresh Guid key in AfterConstruction, and every save clears
 * TransferTime in OnSaving. Several non-persistent properties are computed on each read from the
 * action and detail collections: the advance still outstanding, the value delivered and left to
 * deliver, and the latest action's description and type. Nothing is cached, so each read walks the
 * collections again.
 */
using TelleRen.Properties;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;

namespace RenviRen
{
    /// <summary>
    /// XPLiteObject keeps the class to plain mapped columns. The key is OrderId, declared further
    /// down, not OrderNumber.
    /// </summary>
    public class Orders : XPLiteObject
    {

        /// <summary>
        /// A plain persisted integer with no key or index attribute. CalculatedOrderNoExternalCode
        /// builds the display number from it.
        /// </summary>
        int fOrderNumber;
        public int OrderNumber
        {
            get { return fOrderNumber; }
            set { SetPropertyValue<int>("OrderNumber", ref fOrderNumber, value); }
        }

        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }

        public Orders(Session session) : base(session) { }

        string fExternalCode;
        public string ExternalCode
        {
            get { return fExternalCode; }
            set { SetPropertyValue<string>("ExternalCode", ref fExternalCode, value); }
        }

        string fBarcode;
        /// <summary>
        /// The named index speeds lookups by barcode. It is not marked unique, so several orders
        /// may share one value.
        /// </summary>
        [Indexed(Name = "IX_Orders_Barcode")]
        public string Barcode
        {
            get { return fBarcode; }
            set { SetPropertyValue<string>("Barcode", ref fBarcode, value); }
        }

        /// <summary>
        /// Three references to Stores (create, destination, delivery) each use their own
        /// association name, which is how XPO tells apart the matching collections on the Stores
        /// side.
        /// </summary>
        Stores fCreateStoreId;
        [Association("OrdersReferencesStores_Create")]
        public Stores CreateStoreId
        {
            get { return fCreateStoreId; }
            set { SetPropertyValue<Stores>("CreateStoreId", ref fCreateStoreId, value); }
        }

        /// <summary>
        /// The creation and supplier company references likewise use separate association names on
        /// Companies.
        /// </summary>
        Companies fCreateCompanyId;
        [Association("OrdersReferencesCompanies_Create")]
        public Companies CreateCompanyId
        {
            get { return fCreateCompanyId; }
            set { SetPropertyValue<Companies>("CreateCompanyId", ref fCreateCompanyId, value); }
        }

        Contacts fCreateContactId;
        [Association("OrdersReferencesContacts")]
        public Contacts CreateContactId
        {
            get { return fCreateContactId; }
            set { SetPropertyValue<Contacts>("CreateContactId", ref fCreateContactId, value); }
        }

        AlternativeAddresses fAlternativeAddressId;
        [Association("OrdersReferencesAlternativeAddresses")]
        public AlternativeAddresses AlternativeAddressId
        {
            get { return fAlternativeAddressId; }
            set { SetPropertyValue<AlternativeAddresses>("AlternativeAddressId", ref fAlternativeAddressId, value); }
        }

        Stores fDestinationStoreId;
        [Association("OrdersReferencesStores_Destination")]
        public Stores DestinationStoreId
        {
            get { return fDestinationStoreId; }
            set { SetPropertyValue<Stores>("DestinationStoreId", ref fDestinationStoreId, value); }
        }

        Stores fDeliveryStoreId;
        [Association("OrdersReferencesStores_Delivery")]
        public Stores DeliveryStoreId
        {
            get { return fDeliveryStoreId; }
            set { SetPropertyValue<Stores>("DeliveryStoreId", ref fDeliveryStoreId, value); }
        }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null, unlike most other
        /// timestamps here, which are nullable.
        /// </summary>
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
        }

        SecuritySystemUser fCreateUserId;
        [Association("OrdersReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId
        {
            get { return fCreateUserId; }
            set { SetPropertyValue<SecuritySystemUser>("CreateUserId", ref fCreateUserId, value); }
        }

        DateTime? fDeliveryDate;
        public DateTime? DeliveryDate
        {
            get { return fDeliveryDate; }
            set { SetPropertyValue<DateTime?>("DeliveryDate", ref fDeliveryDate, value); }
        }

        OrderTypes fOrderTypeId;
        [Association("OrdersReferencesOrderTypes")]
        public OrderTypes OrderTypeId
        {
            get { return fOrderTypeId; }
            set { SetPropertyValue<OrderTypes>("OrderTypeId", ref fOrderTypeId, value); }
        }

        ReturnProductReasons fCancelReasonId;
        [Association("OrdersReferencesReturnProductReasons")]
        public ReturnProductReasons CancelReasonId
        {
            get { return fCancelReasonId; }
            set { SetPropertyValue<ReturnProductReasons>("CancelReasonId", ref fCancelReasonId, value); }
        }

        PaymentTypes fPaymentTypeId;
        [Association("OrdersReferencesPaymentTypes")]
        public PaymentTypes PaymentTypeId
        {
            get { return fPaymentTypeId; }
            set { SetPropertyValue<PaymentTypes>("PaymentTypeId", ref fPaymentTypeId, value); }
        }

        DateTime? fCertifyTime;
        public DateTime? CertifyTime
        {
            get { return fCertifyTime; }
            set { SetPropertyValue<DateTime?>("CertifyTime", ref fCertifyTime, value); }
        }

        string fNotes;
        [Size(500)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }

        DateTime? fCloseTime;
        public DateTime? CloseTime
        {
            get { return fCloseTime; }
            set { SetPropertyValue<DateTime?>("CloseTime", ref fCloseTime, value); }
        }

        Companies fSupplierCompanyId;
        [Association("OrdersReferencesCompanies_Supplier")]
        public Companies SupplierCompanyId
        {
            get { return fSupplierCompanyId; }
            set { SetPropertyValue<Companies>("SupplierCompanyId", ref fSupplierCompanyId, value); }
        }

        DateTime? fExpireTime;
        public DateTime? ExpireTime
        {
            get { return fExpireTime; }
            set { SetPropertyValue<DateTime?>("ExpireTime", ref fExpireTime, value); }
        }

        /// <summary>
        /// Nullable flag: null, false and true are three distinct stored states.
        /// </summary>
        bool? fIsInvoiceMandatory;
        public bool? IsInvoiceMandatory
        {
            get { return fIsInvoiceMandatory; }
            set { SetPropertyValue<bool?>("IsInvoiceMandatory", ref fIsInvoiceMandatory, value); }
        }

        bool? fPrintInvoice;
        public bool? PrintInvoice
        {
            get { return fPrintInvoice; }
            set { SetPropertyValue<bool?>("PrintInvoice", ref fPrintInvoice, value); }
        }

        DateTime? fCancelTime;
        public DateTime? CancelTime
        {
            get { return fCancelTime; }
            set { SetPropertyValue<DateTime?>("CancelTime", ref fCancelTime, value); }
        }

        decimal? fVoucherValue;
        public decimal? VoucherValue
        {
            get { return fVoucherValue; }
            set { SetPropertyValue<decimal?>("VoucherValue", ref fVoucherValue, value); }
        }

        decimal? fNetValueVatIncluded;
        public decimal? NetValueVatIncluded
        {
            get { return fNetValueVatIncluded; }
            set { SetPropertyValue<decimal?>("NetValueVatIncluded", ref fNetValueVatIncluded, value); }
        }

        /// <summary>
        /// LastActionDescription and LastActionType do not read this value; they scan the action
        /// rows instead.
        /// </summary>
        short? fLastActionIndex;
        public short? LastActionIndex
        {
            get { return fLastActionIndex; }
            set { SetPropertyValue<short?>("LastActionIndex", ref fLastActionIndex, value); }
        }

        decimal? fTotalGrossValueVatExcluded;
        public decimal? TotalGrossValueVatExcluded
        {
            get { return fTotalGrossValueVatExcluded; }
            set { SetPropertyValue<decimal?>("TotalGrossValueVatExcluded", ref fTotalGrossValueVatExcluded, value); }
        }

        DateTime? fModifyTime;
        public DateTime? ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime?>("ModifyTime", ref fModifyTime, value); }
        }

        string fTrackingNumber;
        public string TrackingNumber
        {
            get { return fTrackingNumber; }
            set { SetPropertyValue<string>("TrackingNumber", ref fTrackingNumber, value); }
        }

        decimal? fGrossValueVatIncluded;
        public decimal? GrossValueVatIncluded
        {
            get { return fGrossValueVatIncluded; }
            set { SetPropertyValue<decimal?>("GrossValueVatIncluded", ref fGrossValueVatIncluded, value); }
        }

        decimal? fDiscountValue;
        public decimal? DiscountValue
        {
            get { return fDiscountValue; }
            set { SetPropertyValue<decimal?>("DiscountValue", ref fDiscountValue, value); }
        }

        decimal? fAdvanceRequiredValue;
        public decimal? AdvanceRequiredValue
        {
            get { return fAdvanceRequiredValue; }
            set { SetPropertyValue<decimal?>("AdvanceRequiredValue", ref fAdvanceRequiredValue, value); }
        }

        decimal? fAdvancePayedValue;
        public decimal? AdvancePayedValue
        {
            get { return fAdvancePayedValue; }
            set { SetPropertyValue<decimal?>("AdvancePayedValue", ref fAdvancePayedValue, value); }
        }

        Currencies fCurrencyId;
        [Size(3)]
        [Association("OrdersReferencesCurrencies")]
        public Currencies CurrencyId
        {
            get { return fCurrencyId; }
            set { SetPropertyValue<Currencies>("CurrencyId", ref fCurrencyId, value); }
        }

        /// <summary>
        /// Key(true) lets XPO supply the key. AfterConstruction already assigns a new Guid for
        /// objects created in code, so callers need not set it.
        /// </summary>
        Guid fOrderId;
        [Key(true)]
        public Guid OrderId
        {
            get { return fOrderId; }
            set { SetPropertyValue<Guid>("OrderId", ref fOrderId, value); }
        }

        /// <summary>
        /// SaleStateName turns this enum into display text.
        /// </summary>
        OrderSaleState fSaleState;
        public OrderSaleState SaleState
        {
            get { return fSaleState; }
            set { SetPropertyValue<OrderSaleState>("SaleState", ref fSaleState, value); }
        }

        /// <summary>
        /// Whatever is assigned here is replaced with null by OnSaving on each save of this object.
        /// </summary>
        DateTime? fTransferTime;
        public DateTime? TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime?>("TransferTime", ref fTransferTime, value); }
        }

        DateTime fReceivedTime;
        public DateTime ReceivedTime
        {
            get { return fReceivedTime; }
            set { SetPropertyValue<DateTime>("ReceivedTime", ref fReceivedTime, value); }
        }

        byte? fReceivedState;
        public byte? ReceivedState
        {
            get { return fReceivedState; }
            set { SetPropertyValue<byte?>("ReceivedState", ref fReceivedState, value); }
        }

        string fSessionId;
        [Size(500)]
        public string SessionId
        {
            get { return fSessionId; }
            set { SetPropertyValue<string>("SessionId", ref fSessionId, value); }
        }

        /// <summary>
        /// OriginalVatChanged is true exactly when this reference is set.
        /// </summary>
        Vats fVatId;
        [Size(3)]
        [Association("OrdersReferencesVats")]
        public Vats VatId
        {
            get { return fVatId; }
            set { SetPropertyValue<Vats>("VatId", ref fVatId, value); }
        }

        /// <summary>
        /// Each POS flag is nullable, so unset is distinct from false.
        /// </summary>
        bool? fPosAllowModifyContact;
        public bool? PosAllowModifyContact
        {
            get { return fPosAllowModifyContact; }
            set { SetPropertyValue<bool?>("PosAllowModifyContact", ref fPosAllowModifyContact, value); }
        }

        bool? fPosAllowAddProducts;
        public bool? PosAllowAddProducts
        {
            get { return fPosAllowAddProducts; }
            set { SetPropertyValue<bool?>("PosAllowAddProducts", ref fPosAllowAddProducts, value); }
        }

        bool? fPosAllowChangePrices;
        public bool? PosAllowChangePrices
        {
            get { return fPosAllowChangePrices; }
            set { SetPropertyValue<bool?>("PosAllowChangePrices", ref fPosAllowChangePrices, value); }
        }

        bool? fPosAllowApplyPromotions;
        public bool? PosAllowApplyPromotions
        {
            get { return fPosAllowApplyPromotions; }
            set { SetPropertyValue<bool?>("PosAllowApplyPromotions", ref fPosAllowApplyPromotions, value); }
        }

        string fVoucherCode;
        [Size(500)]
        public string VoucherCode
        {
            get { return fVoucherCode; }
            set { SetPropertyValue<string>("VoucherCode", ref fVoucherCode, value); }
        }

        string fVoucherUnlockCode;
        [Size(50)]
        public string VoucherUnlockCode
        {
            get { return fVoucherUnlockCode; }
            set { SetPropertyValue<string>("VoucherUnlockCode", ref fVoucherUnlockCode, value); }
        }

        Carriers fCarrierId;
        [Association("OrdersReferencesCarriers")]
        public Carriers CarrierId
        {
            get { return fCarrierId; }
            set { SetPropertyValue<Carriers>("CarrierId", ref fCarrierId, value); }
        }



        /// <summary>
        /// XPO calls this only for objects created in code, not for ones loaded from the database,
        /// so loaded orders keep their stored key.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Assigned before any save, so the order already has its key while it is still new.
            OrderId = XpoDefault.NewGuid();
        }

        /// <summary>
        /// Calling the base first keeps XPO's own saving step ahead of the field reset.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            // Runs on every save, including saves of already stored orders. TransferTime is
            // therefore stored as null after each persisted change.
            TransferTime = null;
        }

        [NonPersistent]
        public bool OriginalVatChanged
        {
            // Only checks that a Vats reference is present; it does not compare against any
            // earlier value.
            get { return this.VatId != null; }
        }

        [NonPersistent]
        public string SaleStateName
        {
            get
            {
                // Maps each listed SaleState to a localized resource string. Any value not listed
                // falls to the default branch.
                switch (SaleState)
                {
                    case OrderSaleState.NotConfirmed: return TelleRen.Properties.Resources.GeneralNotConfirmed;
                    case OrderSaleState.Quotation: return TelleRen.Properties.Resources.GeneralQuotatation;
                    case OrderSaleState.Preparing: return TelleRen.Properties.Resources.GeneralPreparing;
                    case OrderSaleState.PartiallyReady: return TelleRen.Properties.Resources.GeneralPartiallyReady;
                    case OrderSaleState.Ready: return TelleRen.Properties.Resources.GeneralReady;
                    case OrderSaleState.Closed: return TelleRen.Properties.Resources.GeneralClosed;
                    case OrderSaleState.Cancelled: return TelleRen.Properties.Resources.GeneralCanceled;
                    // GeneralNew covers every state that has no case of its own.
                    default: return TelleRen.Properties.Resources.GeneralNew;
                }

            }
        }

        [NonPersistent]
        public decimal AdvanceRemainingValue
        {
            get
            {
                // Starts at zero, so an order with no enabled matching actions returns 0 rather
                // than null.
                decimal value = 0;
                foreach (OrderActions act in OrderActionsCollection)
                {
                    // Actions in any state other than Enabled are skipped entirely.
                    if (act.ActionState != OrderActionState.Enabled) continue;

                    // RA1 and RAN add their VoucherValue, while RVS and EBC subtract it; other
                    // types and rows without a VoucherValue add nothing. Example: RA1 100, RAN 50,
                    // RVS 30, EBC 20 gives 100 + 50 - 30 - 20 = 100.
                    if ((act.ActionType == "RA1" || act.ActionType == "RAN") && act.VoucherValue.HasValue)
                    {
                        value = value + act.VoucherValue.Value;
                    }
                    else if (act.ActionType == "RVS" && act.VoucherValue.HasValue)
                    {
                        value = value - act.VoucherValue.Value;
                    }
                    else if (act.ActionType == "EBC" && act.VoucherValue.HasValue)
                    {
                        value = value - act.VoucherValue.Value;
                    }
                }
                return value;
            }
        }

        [NonPersistent]
        public decimal DeliveredValue
        {
            get
            {
                // Value of goods delivered net of returns, with each row priced at its net
                // VAT-included amount per ordered unit.
                decimal deliveredValue = 0;
                foreach (var rif in OrderDetailsCollection)
                {
                    // Skips rows with no delivery or with zero ordered quantity. The zero check
                    // also keeps the division below from dividing by zero.
                    if (rif.DeliveredQuantity == null || rif.DeliveredQuantity == 0 || rif.OrderedQuantity == 0) continue;
                    decimal CalcDeliveredQta = rif.DeliveredQuantity.Value;
                    // A null ReturnedQuantity counts as nothing returned. The row's figure goes
                    // negative if more was returned than delivered.
                    if (rif.ReturnedQuantity != null)
                        CalcDeliveredQta = CalcDeliveredQta - rif.ReturnedQuantity.Value;

                    // Example: ordered 4, net row value 200, delivered 3, returned 1 gives (3 - 1)
                    // * (200 / 4) = 100.
                    deliveredValue = deliveredValue + (CalcDeliveredQta) * (rif.NetRowValueVatIncluded.Value / rif.OrderedQuantity);
                }
                return deliveredValue;
            }
        }

        [NonPersistent]
        public decimal RemainingValueToDeliver
        {
            get
            {
                // A missing net total yields 0 instead of a computed remainder.
                if (this.NetValueVatIncluded == null) return 0;

                // Example: a net total of 500 with 100 delivered leaves 400. Returns lower
                // DeliveredValue and so raise this figure.
                return NetValueVatIncluded.Value - this.DeliveredValue;
            }
        }

        /// <summary>
        /// Association collection loaded by XPO on first access. AdvanceRemainingValue,
        /// LastActionDescription and LastActionType all iterate it.
        /// </summary>
        [Association("OrderActionsReferencesOrders")]
        public XPCollection<OrderActions> OrderActionsCollection
        {
            get
            {
                return GetCollection<OrderActions>("OrderActionsCollection");
            }
        }

        /// <summary>
        /// Detail rows read by DeliveredValue and filtered by ChildsOrderDetails.
        /// </summary>
        [Association("OrderDetailsReferencesOrders")]
        public XPCollection<OrderDetails> OrderDetailsCollection
        {
            get
            {
                return GetCollection<OrderDetails>("OrderDetailsCollection");
            }
        }

        [NonPersistent]
        public string CalculatedOrderNoExternalCode
        {
            get
            {
                // Example: number 1234 with external code ABC gives "1234 (ABC)"; a null or empty
                // code gives just "1234".
                string retValue = this.OrderNumber.ToString();
                if (!string.IsNullOrEmpty(this.ExternalCode))
                    retValue = retValue + " (" + this.ExternalCode + ")";
                return retValue;
            }
        }

        [NonPersistent]
        public bool IsReadOnly
        {
            // True only for orders whose type has Code ECM, compared case-sensitively. A missing
            // order type means not read-only.
            get { return OrderTypeId != null && OrderTypeId.Code == "ECM"; }
        }

        [NonPersistent]
        public string LastActionDescription
        {
            get
            {
                // Describes the action with the highest ActionIndex found so far while scanning.
                // Empty string when no action qualifies.
                string description = "";
                int LastIndex = 0;
                foreach (OrderActions action in this.OrderActionsCollection)
                {
                    // The collection is not sorted, so each action with a higher index than any
                    // seen before becomes the current pick. Because the running maximum starts at
                    // 0, indexes of 0 or below are never picked.
                    if (action.ActionIndex > LastIndex)
                    {
                        LastIndex = action.ActionIndex;
                        // For these five action types, the action's own Description is used.
                        if (!string.IsNullOrEmpty(action.ActionType) && (action.ActionType == "SPO" || action.ActionType == "SEG" || action.ActionType == "SRO" || action.ActionType == "RFA" || action.ActionType == "RCN"))
                            description = action.Description;
                        else
                        {
                            // For other types, text is built only when the action has a ReceiptId.
                            // Without one, the description from an earlier pick is kept.
                            if (action.ReceiptId != null)
                            {
                                // Looks the receipt up by key in this order's own session.
                                Receipts Rifreceipts = this.Session.GetObjectByKey<Receipts>(action.ReceiptId);
                                if (Rifreceipts == null)
                                {
                                    // A receipt that cannot be found ends the scan at once with
                                    // this fixed text, even if later actions have higher indexes.
                                    description = "Eseguito in cassa";
                                    return description;
                                }
                                // Receipt number, a dash, then its create time as two-digit
                                // day/month/year and 24-hour hours:minutes.
                                description = string.Format("{0} - {1:dd/MM/yy HH:mm}", Rifreceipts.ReceiptNumber, Rifreceipts.CreateTime);
                            }
                        }
                    }
                }
                return description;
            }
        }

        [NonPersistent]
        public string LastActionType
        {
            get
            {
                // Returns the type of the action with the highest ActionIndex above 0. Gives an
                // empty string when there is none, and null if that action's type is null.
                string retValue = "";
                int lastIndex = 0;
                foreach (OrderActions action in this.OrderActionsCollection)
                {
                    if (action.ActionIndex > lastIndex)
                    {
                        lastIndex = action.ActionIndex;
                        retValue = action.ActionType;
                    }
                }
                return retValue;
            }
        }

        [Association("PurchaseOrderProductsReferencesOrders")]
        public XPCollection<PurchaseOrderProducts> PurchaseOrderProductsCollection
        {
            get { return GetCollection<PurchaseOrderProducts>("PurchaseOrderProductsCollection"); }
        }

        public XPCollection<OrderDetails> ChildsOrderDetails
        {
            // Each read builds and returns a new collection object.
            get
            {
                // Keeps detail rows whose RowType is anything other than GL.
                CriteriaOperator criteria1 = new OperandProperty("RowType") != "GL";

                return new XPCollection<OrderDetails>(this.OrderDetailsCollection, criteria1);
            }
        }

        /// <summary>
        /// Held only in memory: it is not saved and starts as null on every new or loaded object.
        /// </summary>
        [NonPersistent]
        public bool? IsVoucherCumulative
        {
            get; set;
        }

    }

}
