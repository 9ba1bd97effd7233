/*
 * Maps a warehouse-type lookup row with a generated integer id, a code of up to 50 characters, a
 * name of up to 500 and a short OutputOrder value. Four read-only collections expose the
 * Movements, MovementAggregates, Causes and StoreWarehouses rows that refer to this type. Each
 * collection is tied to its reference by an association name.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    
    /// <summary>
    /// Without a Persistent attribute, the table name is the class name.
    /// </summary>
    public class WarehouseTypes : XPLiteObject {
        private int fWarehouseTypeId;
        private string fCode;
        private string fName;
        private short fOutputOrder;
        public WarehouseTypes(Session session) : 
                base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public int WarehouseTypeId {
            get {
                return this.fWarehouseTypeId;
            }
            set {
                SetPropertyValue<int>("WarehouseTypeId", ref this.fWarehouseTypeId, value);
            }
        }
        [Size(50)]
        public string Code {
            get {
                return this.fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref this.fCode, value);
            }
        }
        [Size(500)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                SetPropertyValue<string>("Name", ref this.fName, value);
            }
        }
        /// <summary>
        /// OutputOrder is stored as a short, and nothing in this class sorts by it.
        /// </summary>
        public short OutputOrder {
            get {
                return this.fOutputOrder;
            }
            set {
                SetPropertyValue<short>("OutputOrder", ref this.fOutputOrder, value);
            }
        }
        /// <summary>
        /// The collections below are loaded lazily on first access. Adding an item sets that item's
        /// reference to this warehouse type.
        /// </summary>
        [Association(@"MovementsReferencesWarehouseTypes")]
        public XPCollection<Movements> MovementsCollection {
            get {
                return GetCollection<Movements>("MovementsCollection");
            }
        }
        [Association(@"MovementAggregatesReferencesWarehouseTypes")]
        public XPCollection<MovementAggregates> MovementAggregatesCollection {
            get {
                return GetCollection<MovementAggregates>("MovementAggregatesCollection");
            }
        }
        [Association(@"CausesReferencesWarehouseTypes")]
        public XPCollection<Causes> CausesCollection {
            get {
                return GetCollection<Causes>("CausesCollection");
            }
        }
        /// <summary>
        /// This association name ends in "Warehouses", not "WarehouseTypes" like the others. The
        /// reference on StoreWarehouses must use exactly this string for the pairing to work.
        /// </summary>
        [Association(@"StoreWarehousesReferencesWarehouses")]
        public XPCollection<StoreWarehouses> StoreWarehousesCollection {
            get {
                return GetCollection<StoreWarehouses>("StoreWarehousesCollection");
            }
        }
    }
}
