/*
 * Persists, through DevExpress XPO, one row that links a fiscal day close to a currency division
 * and stores an integer TotalCount for that pair. Both links are named associations, so each row
 * also shows up in the collection that FiscalDayCloses or CurrencyDivisions declares under the
 * same association name.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class FiscalDayCurrencyDivisions : XPLiteObject
    {
        Guid fFiscalDayCloseDiscountId;
        /// <summary>
        /// Key(true) lets XPO generate the Guid when a new object is persisted, so callers do not
        /// assign it.
        /// </summary>
        [Key(true)]
        public Guid FiscalDayCloseDiscountId
        {
            get { return fFiscalDayCloseDiscountId; }
            set { SetPropertyValue<Guid>("FiscalDayCloseDiscountId", ref fFiscalDayCloseDiscountId, value); }
        }

        FiscalDayCloses fFiscalDayCloseId;
        [Association(@"FiscalDayCurrencyDivisionsReferencesFiscalDayCloses")]
        public FiscalDayCloses FiscalDayCloseId
        {
            get { return fFiscalDayCloseId; }
            set { SetPropertyValue<FiscalDayCloses>("FiscalDayCloseId", ref fFiscalDayCloseId, value); }
        }

        CurrencyDivisions fCurrencyDivisionId;
        [Association(@"FiscalDayCurrencyDivisionsReferencesCurrencyDivisions")]
        public CurrencyDivisions CurrencyDivisionId
        {
            get { return fCurrencyDivisionId; }
            set { SetPropertyValue<CurrencyDivisions>("CurrencyDivisionId", ref fCurrencyDivisionId, value); }
        }

        /// <summary>
        /// TotalCount is a plain int with no range check, so zero or negative values are stored as
        /// given.
        /// </summary>
        int fTotalCount;
        public int TotalCount
        {
            get { return fTotalCount; }
            set { SetPropertyValue<int>("TotalCount", ref fTotalCount, value); }
        }

        /// <summary>
        /// XPO needs this Session constructor to create and load instances; AfterConstruction runs
        /// only for newly created objects, not for ones loaded from the database, and adds nothing
        /// to the base behavior.
        /// </summary>
        public FiscalDayCurrencyDivisions(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
