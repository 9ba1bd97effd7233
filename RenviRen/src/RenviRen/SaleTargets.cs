using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    /// <summary>
    /// The XPLiteObject base gives this class no deferred-deletion or optimistic-locking columns,
    /// so deleting an object removes its row.
    /// </summary>
    public class SaleTargets : XPLiteObject
    {
        private int fSaleTargetsId;
        private Stores fStoreId;
        private DateTime fDay;
        private decimal fNetValueVatIncluded;
        private int fReceipts;
        private decimal fQuantity;
        private int fUnits;
        private int fVisitors;
        private decimal fForecastNetValueVatIncluded;

        public SaleTargets(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets the database assign this value on first save, so a new object reads 0
        /// until it has been committed.
        /// </summary>
        [Key(true)]
        public int SaleTargetsId
        {
            get { return fSaleTargetsId; }
            set { SetPropertyValue<int>(nameof(SaleTargetsId), ref fSaleTargetsId, value); }
        }

        /// <summary>
        /// StoreId holds a Stores object, not an integer, despite its name; XPO writes that
        /// object's key into the column.
        /// </summary>
        [Association("SaleTargetsReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }

        public DateTime Day
        {
            get { return fDay; }
            set { SetPropertyValue<DateTime>(nameof(Day), ref fDay, value); }
        }

        public decimal NetValueVatIncluded
        {
            get { return fNetValueVatIncluded; }
            set { SetPropertyValue<decimal>(nameof(NetValueVatIncluded), ref fNetValueVatIncluded, value); }
        }

        public int Receipts
        {
            get { return fReceipts; }
            set { SetPropertyValue<int>(nameof(Receipts), ref fReceipts, value); }
        }

        public decimal Quantity
        {
            get { return fQuantity; }
            set { SetPropertyValue<decimal>(nameof(Quantity), ref fQuantity, value); }
        }

        public int Units
        {
            get { return fUnits; }
            set { SetPropertyValue<int>(nameof(Units), ref fUnits, value); }
        }

        public int Visitors
        {
            get { return fVisitors; }
            set { SetPropertyValue<int>(nameof(Visitors), ref fVisitors, value); }
        }

        public decimal ForecastNetValueVatIncluded
        {
            get { return fForecastNetValueVatIncluded; }
            set { SetPropertyValue<decimal>(nameof(ForecastNetValueVatIncluded), ref fForecastNetValueVatIncluded, value); }
        }
    }

}
