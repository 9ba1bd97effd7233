/*
 * Persists one aggregated movement total, a quantity plus values with and without VAT, through
 * DevExpress XPO. Each total belongs to a year, season, cause group, store and style. A unique
 * index declared on Year allows only one row per combination of those five fields, so inserting a
 * second row with the same combination fails in the database. Warehouse type is stored alongside
 * but is not part of that unique key.
 */
namespace RenviRen
{
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;


    /// <summary>
    /// The class extends XPLiteObject, so it has no optimistic-locking or deferred-deletion
    /// columns, and a delete removes the row directly.
    /// </summary>
    public class MovementAggregates : XPLiteObject
    {
        public MovementAggregates(Session session) : base(session) { }
        /// <summary>
        /// This runs only for newly created objects, not for ones loaded from the database.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        private int fMovementAggregateId;
        /// <summary>
        /// The integer key is generated by the database, so a new aggregate reads 0 here until it
        /// is saved.
        /// </summary>
        [Key(true)]
        public int MovementAggregateId
        {
            get
            {
                return fMovementAggregateId;
            }
            set
            {
                // The setter records a change only when the value differs, marking the object
                // modified for the next commit.
                SetPropertyValue<int>("MovementAggregateId", ref fMovementAggregateId, value);
            }
        }
        private Stores fStoreId;
        [Association(@"MovementAggregatesReferencesStores")]
        public Stores StoreId
        {
            get
            {
                return fStoreId;
            }
            set
            {
                SetPropertyValue<Stores>("StoreId", ref fStoreId, value);
            }
        }
        /// <summary>
        /// Because the year is a short, it holds values up to 32767.
        /// </summary>
        private short fYear;
        /// <summary>
        /// The Indexed attribute on Year lists the other four fields, so the unique index
        /// IDX_MovementAggregates_Unique covers Year, SeasonId, CauseGroupId, StoreId and StyleId.
        /// For example, two rows with the same year, season, cause group, store and style are
        /// rejected even when their warehouse types differ.
        /// </summary>
        [Indexed(@"SeasonId" + ";" + @"CauseGroupId" + ";" + @"StoreId" + ";" + @"StyleId", Name = "IDX_MovementAggregates_Unique", Unique = true)]
        public short Year
        {
            get
            {
                return fYear;
            }
            set
            {
                SetPropertyValue<short>("Year", ref fYear, value);
            }
        }
        private Styles fStyleId;
        [Association(@"MovementAggregatesReferencesStyles")]
        public Styles StyleId
        {
            get
            {
                return fStyleId;
            }
            set
            {
                SetPropertyValue<Styles>("StyleId", ref fStyleId, value);
            }
        }
        private CauseGroups fCauseGroupId;
        [Association(@"MovementAggregatesReferencesCauseGroups")]
        public CauseGroups CauseGroupId
        {
            get
            {
                return fCauseGroupId;
            }
            set
            {
                SetPropertyValue<CauseGroups>("CauseGroupId", ref fCauseGroupId, value);
            }
        }
        /// <summary>
        /// The quantity is a plain int with no range restriction in this class, so negative values
        /// persist as given.
        /// </summary>
        private int fQuantity;
        public int Quantity
        {
            get
            {
                return fQuantity;
            }
            set
            {
                SetPropertyValue<int>("Quantity", ref fQuantity, value);
            }
        }
        /// <summary>
        /// The VAT-excluded and VAT-included values are stored independently; nothing in this class
        /// derives one from the other.
        /// </summary>
        private decimal fValueVatExcluded;
        public decimal ValueVatExcluded
        {
            get
            {
                return fValueVatExcluded;
            }
            set
            {
                SetPropertyValue<decimal>("ValueVatExcluded", ref fValueVatExcluded, value);
            }
        }
        private decimal fValueVatIncluded;
        public decimal ValueVatIncluded
        {
            get
            {
                return fValueVatIncluded;
            }
            set
            {
                SetPropertyValue<decimal>("ValueVatIncluded", ref fValueVatIncluded, value);
            }
        }
        private Seasons fSeasonId;
        [Association(@"MovementAggregatesReferencesSeasons")]
        public Seasons SeasonId
        {
            get
            {
                return fSeasonId;
            }
            set
            {
                SetPropertyValue<Seasons>("SeasonId", ref fSeasonId, value);
            }
        }
        private WarehouseTypes fWarehouseTypeId;
        /// <summary>
        /// The warehouse type is not in the unique index, so it cannot distinguish two otherwise
        /// identical aggregates.
        /// </summary>
        [Association(@"MovementAggregatesReferencesWarehouseTypes")]
        public WarehouseTypes WarehouseTypeId
        {
            get
            {
                return fWarehouseTypeId;
            }
            set
            {
                SetPropertyValue<WarehouseTypes>("WarehouseTypeId", ref fWarehouseTypeId, value);
            }
        }
    }

}
