/*
 * Records entry and exit counts for a store on a given date and entrance number. The StoreId
 * reference is linked through its association name to a collection on Stores, so the row can be
 * reached from the store side.
 */
namespace RenviRen
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class StoreVisitors : XPLiteObject
    {
        int fStoreVisitorId;
        [Key(true)]
        public int StoreVisitorId
        {
            get { return fStoreVisitorId; }
            set { SetPropertyValue<int>("StoreVisitorId", ref fStoreVisitorId, value); }
        }
        Stores fStoreId;
        /// <summary>
        /// The unique index spans StoreId and Date only, so a store can hold one row per Date value
        /// whatever the EntranceNumber. Date is a full DateTime, so two values that differ only in
        /// time of day count as distinct.
        /// </summary>
        [Indexed("Date", Unique = true, Name = "IX_StoreVisitors")]
        [Association(@"StoreVisitorsReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        DateTime fDate;
        public DateTime Date
        {
            get { return fDate; }
            set { SetPropertyValue<DateTime>("Date", ref fDate, value); }
        }
        /// <summary>
        /// short caps each count at 32767.
        /// </summary>
        short fCountIn;
        public short CountIn
        {
            get { return fCountIn; }
            set { SetPropertyValue<short>("CountIn", ref fCountIn, value); }
        }
        short fCountOut;
        public short CountOut
        {
            get { return fCountOut; }
            set { SetPropertyValue<short>("CountOut", ref fCountOut, value); }
        }
        short fEntranceNumber;
        public short EntranceNumber
        {
            get { return fEntranceNumber; }
            set { SetPropertyValue<short>("EntranceNumber", ref fEntranceNumber, value); }
        }

        public StoreVisitors(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
