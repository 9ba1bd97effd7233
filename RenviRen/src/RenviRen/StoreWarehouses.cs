namespace RenviRen {
    using DevExpress.Xpo;


    public  class StoreWarehouses : XPLiteObject {
        int fStoreWarehouseId;
        [Key(true)]
        public int StoreWarehouseId {
            get {
                return fStoreWarehouseId;
            }
            set {
                SetPropertyValue<int>("StoreWarehouseId", ref fStoreWarehouseId, value);
            }
        }
        Stores fStoreId;
        [Association("StoreWarehousesReferencesStores")]
        public Stores StoreId {
            get {
                return fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref fStoreId, value);
            }
        }
        WarehouseTypes fWarehouseTypeId;
        /// <summary>
        /// The association name must match the attribute on the WarehouseTypes side exactly;
        /// renaming it on one side only breaks the pairing.
        /// </summary>
        [Association("StoreWarehousesReferencesWarehouses")]
        public WarehouseTypes WarehouseTypeId {
            get {
                return fWarehouseTypeId;
            }
            set {
                SetPropertyValue<WarehouseTypes>("WarehouseTypeId", ref fWarehouseTypeId, value);
            }
        }

        /// <summary>
        /// XPO calls this constructor with the owning Session when it loads rows and when code
        /// creates new links.
        /// </summary>
        public StoreWarehouses(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
