#pragma warning disable 1591

namespace RenviRen {
	using System;
	using DevExpress.Xpo;
	using DevExpress.Xpo.DB;
    using DevExpress.Xpo.Metadata;
    using System.Drawing;
    
	/// <summary>
	/// One line of a container: a style in a quantity and season, optionally tied to a store order
	/// line. XPLiteObject has no optimistic-lock or deferred-deletion fields, so a delete removes
	/// the row outright and XPO does not detect concurrent edits.
	/// </summary>
	public class ProductContainerDetails : XPLiteObject {
		Guid fProductContainerRowId;
        /// <summary>
        /// The Guid key is generated automatically, so new rows need no key assigned by hand.
        /// </summary>
        [Key(true)]
        public Guid ProductContainerRowId {
            get { return fProductContainerRowId; }
            set { SetPropertyValue<Guid>(nameof(ProductContainerRowId), ref fProductContainerRowId, value); }
        }
		ProductContainers fProductContainerId;
        /// <summary>
        /// This name must match the one on ProductContainers.ProductContainerDetailsCollection; XPO
        /// keeps this reference and that collection in step, so setting it adds the row to the
        /// container's collection.
        /// </summary>
        [Association(@"ProductContainerDetailsReferencesProductContainers")]
        public ProductContainers ProductContainerId {
            get { return fProductContainerId; }
            set { SetPropertyValue<ProductContainers>(nameof(ProductContainerId), ref fProductContainerId, value); }
        }
		Styles fStyleId;
        [Association(@"ProductContainerDetailsReferencesStyles")]
        public Styles StyleId {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>(nameof(StyleId), ref fStyleId, value); }
        }
		/// <summary>
		/// Decimal, so fractional amounts are allowed; no range check is made, and zero or negative
		/// values are stored as given.
		/// </summary>
		decimal fQuantity;
        public decimal Quantity {
            get { return fQuantity; }
            set { SetPropertyValue<decimal>(nameof(Quantity), ref fQuantity, value); }
        }
		StoreOrderDetails fStoreOrderDetailId;
        [Association(@"ProductContainerDetailsReferencesStoreOrderDetails")]
        public StoreOrderDetails StoreOrderDetailId {
            get { return fStoreOrderDetailId; }
            set { SetPropertyValue<StoreOrderDetails>(nameof(StoreOrderDetailId), ref fStoreOrderDetailId, value); }
        }
        /// <summary>
        /// Serial numbers for this line, each pointing back through
        /// ProductContainersSN.ProductContainerDetailsId. It is not marked Aggregated, so the
        /// serial rows are not deleted together with the line.
        /// </summary>
        [Association(@"ProductContainersSNReferencesProductContainerDetails")]
        public XPCollection<ProductContainersSN> ProductContainersSNs { get { return GetCollection<ProductContainersSN>(nameof(ProductContainersSNs)); } }
		Seasons fSeasonId;
        [Association(@"ProductContainerDetailsReferencesSeasons")]
        public Seasons SeasonId {
            get { return fSeasonId; }
            set { SetPropertyValue<Seasons>(nameof(SeasonId), ref fSeasonId, value); }
        }
        /// <summary>
        /// Both collections hold PickingListReservations but under different association names, so
        /// each pairs with its own reference on that class. Aggregated means deleting this line
        /// also deletes the reservations in both collections.
        /// </summary>
        [Association(@"PriceListReservationsReferencesPickingDetails"), Aggregated]
        public XPCollection<PickingListReservations> PickingDetailsCollection { get { return GetCollection<PickingListReservations>(nameof(PickingDetailsCollection)); } }
        [Association(@"PriceListReservationsReferencesReservedDetails"), Aggregated]
        public XPCollection<PickingListReservations> ReservedDetailsCollection { get { return GetCollection<PickingListReservations>(nameof(ReservedDetailsCollection)); } }
		/// <summary>
		/// Nullable int kept beside the Guid key; nothing in this class assigns it, so it stays
		/// null until a caller sets it.
		/// </summary>
		int? fRowId;
        public int? RowId {
            get { return fRowId; }
            set { SetPropertyValue<int?>(nameof(RowId), ref fRowId, value); }
        }
		/// <summary>
		/// Self-reference to another detail row with no Association attribute, so it is a plain
		/// foreign key: no reverse collection exists and XPO keeps nothing in step when it changes.
		/// </summary>
		ProductContainerDetails fPickingDetailId;
        public ProductContainerDetails PickingDetailId {
            get { return fPickingDetailId; }
            set { SetPropertyValue<ProductContainerDetails>(nameof(PickingDetailId), ref fPickingDetailId, value); }
        }
		/// <summary>
		/// Same plain self-reference pattern as PickingDetailId, stored in its own column.
		/// </summary>
		ProductContainerDetails fStorageDetailId;
        public ProductContainerDetails StorageDetailId {
            get { return fStorageDetailId; }
            set { SetPropertyValue<ProductContainerDetails>(nameof(StorageDetailId), ref fStorageDetailId, value); }
        }
        /// <summary>
        /// XPO needs this Session constructor; objects are created and loaded through a Session and
        /// saved when it commits.
        /// </summary>
        public ProductContainerDetails(Session session) : base(session) { }
        /// <summary>
        /// Runs only for objects newly created in code, not for rows loaded from the database, so
        /// defaults for new containers belong here; it now only calls the base.
        /// </summary>
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
    }
    /// <summary>
    /// Container header that links a container to stores, a location, a type, a cause and an
    /// entrance-goods record, and owns the detail lines.
    /// </summary>
    public class ProductContainers : XPLiteObject {
		Guid fProductContainerId;
        [Key(true)]
        public Guid ProductContainerId {
            get { return fProductContainerId; }
            set { SetPropertyValue<Guid>(nameof(ProductContainerId), ref fProductContainerId, value); }
        }
        /// <summary>
        /// Not Aggregated, so deleting a container does not delete its detail rows along with it.
        /// </summary>
        [Association(@"ProductContainerDetailsReferencesProductContainers")]
        public XPCollection<ProductContainerDetails> ProductContainerDetailsCollection { get { return GetCollection<ProductContainerDetails>(nameof(ProductContainerDetailsCollection)); } }
        [Association(@"InventoryContainersReferencesProductContainers")]
        public XPCollection<InventoryContainers> InventoryContainersCollection { get { return GetCollection<InventoryContainers>(nameof(InventoryContainersCollection)); } }
        [Association(@"JobsReferencesProductContainers")]
        public XPCollection<Jobs> JobsCollection { get { return GetCollection<Jobs>(nameof(JobsCollection)); } }
        [Association(@"JobContainersReferencesProductContainers")]
        public XPCollection<JobContainers> JobContainersCollection { get { return GetCollection<JobContainers>(nameof(JobContainersCollection)); } }
        string fProductContainerName;
        [Size(500)]
        public string ProductContainerName {
            get { return fProductContainerName; }
            set { SetPropertyValue<string>(nameof(ProductContainerName), ref fProductContainerName, value); }
        }
		/// <summary>
		/// Stores is referenced three times. StoreId and DeliveryStoreId carry different
		/// association names so XPO can tell them apart on the Stores side; CreateStoreId has none
		/// and is a plain reference with no reverse collection.
		/// </summary>
		Stores fStoreId;
        [Association(@"ProductContainersReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
		Stores fCreateStoreId;
        public Stores CreateStoreId {
            get { return fCreateStoreId; }
            set { SetPropertyValue<Stores>(nameof(CreateStoreId), ref fCreateStoreId, value); }
        }
		ProductContainerTypes fProductContainerTypeId;
        [Association(@"ProductContainersReferencesProductContainerTypes")]
        public ProductContainerTypes ProductContainerTypeId {
            get { return fProductContainerTypeId; }
            set { SetPropertyValue<ProductContainerTypes>(nameof(ProductContainerTypeId), ref fProductContainerTypeId, value); }
        }
		/// <summary>
		/// Non-nullable DateTime: a new object holds DateTime.MinValue until set, and nothing here
		/// fills it, so callers assign CreateTime and TransferTime themselves.
		/// </summary>
		DateTime fCreateTime;
        public DateTime CreateTime {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
		string fNotes;
        [Size(500)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
		Stores fDeliveryStoreId;
        [Association(@"ProductContainersReferencesStores1")]
        public Stores DeliveryStoreId {
            get { return fDeliveryStoreId; }
            set { SetPropertyValue<Stores>(nameof(DeliveryStoreId), ref fDeliveryStoreId, value); }
        }
		EntranceGoods fEntranceGoodsId;
        [Association(@"ProductContainersReferencesEntranceGoods")]
        public EntranceGoods EntranceGoodsId {
            get { return fEntranceGoodsId; }
            set { SetPropertyValue<EntranceGoods>(nameof(EntranceGoodsId), ref fEntranceGoodsId, value); }
        }
		Causes fCauseId;
        [Association(@"ProductContainersReferencesCauses")]
        public Causes CauseId {
            get { return fCauseId; }
            set { SetPropertyValue<Causes>(nameof(CauseId), ref fCauseId, value); }
        }
		DateTime fTransferTime;
        public DateTime TransferTime {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>(nameof(TransferTime), ref fTransferTime, value); }
        }
		/// <summary>
		/// Both flags are stored as given; this class attaches no behaviour to them.
		/// </summary>
		bool fIncludeAllProductsStock;
        public bool IncludeAllProductsStock {
            get { return fIncludeAllProductsStock; }
            set { SetPropertyValue<bool>(nameof(IncludeAllProductsStock), ref fIncludeAllProductsStock, value); }
        }
		bool fIsForAllStores;
        public bool IsForAllStores {
            get { return fIsForAllStores; }
            set { SetPropertyValue<bool>(nameof(IsForAllStores), ref fIsForAllStores, value); }
        }
		Locations fLocationId;
        [Association(@"ProductContainersReferencesLocations")]
        public Locations LocationId {
            get { return fLocationId; }
            set { SetPropertyValue<Locations>(nameof(LocationId), ref fLocationId, value); }
        }
		/// <summary>
		/// Limited to 50 characters; no unique index is declared on it, unlike the Code columns in
		/// ProductFamilies.
		/// </summary>
		string fBarcode;
        [Size(50)]
        public string Barcode {
            get { return fBarcode; }
            set { SetPropertyValue<string>(nameof(Barcode), ref fBarcode, value); }
        }
		/// <summary>
		/// At most three characters are stored; the permitted values are not defined in this class.
		/// </summary>
		string fProductContainerState;
        [Size(3)]
        public string ProductContainerState {
            get { return fProductContainerState; }
            set { SetPropertyValue<string>(nameof(ProductContainerState), ref fProductContainerState, value); }
        }
		/// <summary>
		/// The parent is kept as a raw nullable Guid, not a reference, so XPO loads no parent
		/// object, builds no child collection and does not check that the Guid exists; null means
		/// no parent.
		/// </summary>
		Guid? fParentProductContainerId;
        public Guid? ParentProductContainerId {
            get { return fParentProductContainerId; }
            set { SetPropertyValue<Guid?>(nameof(ParentProductContainerId), ref fParentProductContainerId, value); }
        }
        /// <summary>
        /// Session constructor required by XPO, as on the detail class.
        /// </summary>
        public ProductContainers(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
    }
    /// <summary>
    /// One serial number attached to a container detail line; its int key comes from the database
    /// on insert.
    /// </summary>
    public class ProductContainersSN : XPLiteObject {
		int fProductContainerSNId;
        [Key(true)]
        public int ProductContainerSNId {
            get { return fProductContainerSNId; }
            set { SetPropertyValue<int>(nameof(ProductContainerSNId), ref fProductContainerSNId, value); }
        }
		ProductContainerDetails fProductContainerDetailsId;
        [Association(@"ProductContainersSNReferencesProductContainerDetails")]
        public ProductContainerDetails ProductContainerDetailsId {
            get { return fProductContainerDetailsId; }
            set { SetPropertyValue<ProductContainerDetails>(nameof(ProductContainerDetailsId), ref fProductContainerDetailsId, value); }
        }
		/// <summary>
		/// No Size attribute, so the column takes XPO's default string length.
		/// </summary>
		string fSN;
        public string SN {
            get { return fSN; }
            set { SetPropertyValue<string>(nameof(SN), ref fSN, value); }
        }
        public ProductContainersSN(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
    }
    /// <summary>
    /// Lookup of container kinds, with the headers of each kind reachable through
    /// ProductContainersCollection.
    /// </summary>
    public class ProductContainerTypes : XPLiteObject {
		int fProductContainerTypeId;
        [Key(true)]
        public int ProductContainerTypeId {
            get { return fProductContainerTypeId; }
            set { SetPropertyValue<int>(nameof(ProductContainerTypeId), ref fProductContainerTypeId, value); }
        }
        [Association(@"ProductContainersReferencesProductContainerTypes")]
        public XPCollection<ProductContainers> ProductContainersCollection { get { return GetCollection<ProductContainers>(nameof(ProductContainersCollection)); } }
		string fName;
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
		string fCode;
        [Size(50)]
        public string Code {
            // A stored null reads back as an empty string, so callers can compare or concatenate
            // Code without a null check; the field itself still holds whatever the setter was
            // given.
            get { return fCode??""; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        public ProductContainerTypes(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
        /// <summary>
        /// Text form of the object is its Name; unlike Code this returns null when Name was never
        /// set.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }
}
#pragma warning restore 1591
