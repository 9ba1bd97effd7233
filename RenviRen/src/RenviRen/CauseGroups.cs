/*
 * Defines a persistent XPO record for a group of causes. It holds a name, a unique three-character
 * code and seven short values, one for each stock category. Every setter goes through
 * SetPropertyValue, so the session sees the change and writes it on commit. The group owns the
 * many side of a link to Causes, whose CauseGroupId reference carries the same association name,
 * and it also exposes linked MovementAggregates records.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class CauseGroups : XPLiteObject
    {
        int fCauseGroupId;
        /// <summary>
        /// The database generates the key on insert, so a new group holds 0 here until its session
        /// commits it.
        /// </summary>
        [Key(true)]
        public int CauseGroupId
        {
            get { return fCauseGroupId; }
            set { SetPropertyValue<int>(nameof(CauseGroupId), ref fCauseGroupId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        string fCode;
        /// <summary>
        /// The unique index is enforced by the database, so a second group with the same code fails
        /// when the session commits, not when this setter runs; the column holds at most three
        /// characters.
        /// </summary>
        [Indexed(Name = "IdxCauseGroups_Code", Unique = true)]
        [Size(3)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        /// <summary>
        /// The setter accepts any short value for this and the other six stock sign fields; no
        /// range is checked here.
        /// </summary>
        short fCommercialStockSign;
        public short CommercialStockSign
        {
            get { return fCommercialStockSign; }
            set { SetPropertyValue<short>(nameof(CommercialStockSign), ref fCommercialStockSign, value); }
        }
        short fAvailableStockSign;
        public short AvailableStockSign
        {
            get { return fAvailableStockSign; }
            set { SetPropertyValue<short>(nameof(AvailableStockSign), ref fAvailableStockSign, value); }
        }
        short fNotAvailableStockSign;
        public short NotAvailableStockSign
        {
            get { return fNotAvailableStockSign; }
            set { SetPropertyValue<short>(nameof(NotAvailableStockSign), ref fNotAvailableStockSign, value); }
        }
        short fDefectiveStockSign;
        public short DefectiveStockSign
        {
            get { return fDefectiveStockSign; }
            set { SetPropertyValue<short>(nameof(DefectiveStockSign), ref fDefectiveStockSign, value); }
        }
        short fReservedStockSign;
        public short ReservedStockSign
        {
            get { return fReservedStockSign; }
            set { SetPropertyValue<short>(nameof(ReservedStockSign), ref fReservedStockSign, value); }
        }
        short fTransitStockSign;
        public short TransitStockSign
        {
            get { return fTransitStockSign; }
            set { SetPropertyValue<short>(nameof(TransitStockSign), ref fTransitStockSign, value); }
        }
        short fWreckedStockSign;
        public short WreckedStockSign
        {
            get { return fWreckedStockSign; }
            set { SetPropertyValue<short>(nameof(WreckedStockSign), ref fWreckedStockSign, value); }
        }
        /// <summary>
        /// XPO pairs this collection with Causes.CauseGroupId by the association string, so
        /// assigning a group to a cause adds that cause here.
        /// </summary>
        [Association(@"CausesReferencesCauseGroups", typeof(Causes))]
        
        public XPCollection<Causes> CausesCollection { get { return GetCollection<Causes>(nameof(CausesCollection)); } }
        /// <summary>
        /// The collection is loaded on first access and holds the MovementAggregates records whose
        /// matching reference points at this group.
        /// </summary>
        [Association(@"MovementAggregatesReferencesCauseGroups")]
        
        public XPCollection<MovementAggregates> MovementAggregatesCollection { get { return GetCollection<MovementAggregates>(nameof(MovementAggregatesCollection)); } }
        public CauseGroups(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Returns Name for display, or null if no name was ever set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
