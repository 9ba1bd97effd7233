/*
 * Represents a store order header keyed by a Guid. It records the stores that created, receive and
 * deliver the order, along with the creating user, the supplier company and the order type. A
 * series of timestamps runs from creation through certification, closing and transfer. The order's
 * lines live in StoreOrderDetailsCollection, and exported copies of those lines are kept in
 * StoreOrderDetailsExports, which pairs with StoreOrderDetailsExport.StoreOrderId. As an
 * XPLiteObject, the class carries no optimistic locking field, and deleted rows are removed rather
 * than marked.
 */
using DevExpress.Xpo;
using System;
using System.Drawing;

namespace RenviRen {
    public class StoreOrders : XPLiteObject {
        Guid fStoreOrderId;
        string fName;
        Stores fCreateStoreId;
        Stores fDestinationStoreId;
        Stores fDeliveryStoreId;
        DateTime fCreateTime;
        SecuritySystemUser fCreateUserId;
        DateTime fDeliveryDate;
        PurchaseOrderTypes fPurchaseOrderTypeId;
        DateTime fStoreCertifyTime;
        string fNotes;
        DateTime fCloseTime;
        Companies fSupplierCompanyId;
        string fExternalCode;
        DateTime fTransferredTime;
        public StoreOrders(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// With Key(true) on a Guid, XPO generates the key value itself instead of relying on a
        /// database identity column.
        /// </summary>
        [Key(true)]
        public Guid StoreOrderId {
            get { return fStoreOrderId; }
            set { SetPropertyValue<Guid>(nameof(StoreOrderId), ref fStoreOrderId, value); }
        }
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// Three references to Stores use distinct association names, so XPO keeps them as separate
        /// relationships; each name must match its own collection on Stores.
        /// </summary>
        [Association("StoreOrdersReferencesStores_Create")]
        public Stores CreateStoreId {
            get { return fCreateStoreId; }
            set { SetPropertyValue<Stores>(nameof(CreateStoreId), ref fCreateStoreId, value); }
        }
        [Association("StoreOrdersReferencesStores_Destination")]
        public Stores DestinationStoreId {
            get { return fDestinationStoreId; }
            set { SetPropertyValue<Stores>(nameof(DestinationStoreId), ref fDestinationStoreId, value); }
        }
        [Association("StoreOrdersReferencesStores_Delivery")]
        public Stores DeliveryStoreId {
            get { return fDeliveryStoreId; }
            set { SetPropertyValue<Stores>(nameof(DeliveryStoreId), ref fDeliveryStoreId, value); }
        }
        /// <summary>
        /// The DateTime properties are not nullable, so any of them that is never set, for example
        /// CloseTime, holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateTime {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        [Association("StoreOrdersReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId {
            get { return fCreateUserId; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(CreateUserId), ref fCreateUserId, value); }
        }
        public DateTime DeliveryDate {
            get { return fDeliveryDate; }
            set { SetPropertyValue<DateTime>(nameof(DeliveryDate), ref fDeliveryDate, value); }
        }
        [Association("StoreOrdersReferencesPurchaseOrderTypes")]
        public PurchaseOrderTypes PurchaseOrderTypeId {
            get { return fPurchaseOrderTypeId; }
            set { SetPropertyValue<PurchaseOrderTypes>(nameof(PurchaseOrderTypeId), ref fPurchaseOrderTypeId, value); }
        }
        public DateTime StoreCertifyTime {
            get { return fStoreCertifyTime; }
            set { SetPropertyValue<DateTime>(nameof(StoreCertifyTime), ref fStoreCertifyTime, value); }
        }
        [Size(500)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
        public DateTime CloseTime {
            get { return fCloseTime; }
            set { SetPropertyValue<DateTime>(nameof(CloseTime), ref fCloseTime, value); }
        }
        [Association("StoreOrdersReferencesCompanies")]
        public Companies SupplierCompanyId {
            get { return fSupplierCompanyId; }
            set { SetPropertyValue<Companies>(nameof(SupplierCompanyId), ref fSupplierCompanyId, value); }
        }
        /// <summary>
        /// ExternalCode is capped at 50 characters in the mapped column, while Name and Notes allow
        /// 500.
        /// </summary>
        [Size(50)]
        public string ExternalCode {
            get { return fExternalCode; }
            set { SetPropertyValue<string>(nameof(ExternalCode), ref fExternalCode, value); }
        }
        public DateTime TransferredTime {
            get { return fTransferredTime; }
            set { SetPropertyValue<DateTime>(nameof(TransferredTime), ref fTransferredTime, value); }
        }
        /// <summary>
        /// Both collections load lazily through GetCollection; adding an item here sets its
        /// back-reference to this order, and setting the reference on the item keeps an already
        /// loaded collection in step.
        /// </summary>
        [Association("StoreOrderDetailsReferencesStoreOrders")]
        public XPCollection<StoreOrderDetails> StoreOrderDetailsCollection { get { return GetCollection<StoreOrderDetails>(nameof(StoreOrderDetailsCollection)); } }
        [Association("StoreOrderDetailsExportReferencesStoreOrders")]
        public XPCollection<StoreOrderDetailsExport> StoreOrderDetailsExports { get { return GetCollection<StoreOrderDetailsExport>(nameof(StoreOrderDetailsExports)); } }
    }
}
