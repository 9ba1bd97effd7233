/*
 * Holds one VAT line of a fiscal day close. Each row references its FiscalDayCloses parent, paired
 * with that class's FiscalDayCloseVatsCollection, and a Vats row, and carries a rate and two
 * amounts. FiscalDayCloses holds only four numbered rate, value and id slots, but this table
 * allows any number of VAT lines per close through the collection. No code here computes or
 * compares the amounts.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class FiscalDayCloseVats : XPLiteObject
    {
        public FiscalDayCloseVats(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        Guid fFiscalDayCloseVatId;
        /// <summary>
        /// The Guid key is generated by XPO, so callers need not assign it.
        /// </summary>
        [Key(true)]
        public Guid FiscalDayCloseVatId
        {
            get
            {
                return fFiscalDayCloseVatId;
            }
            set
            {
                SetPropertyValue<Guid>("FiscalDayCloseVatId", ref fFiscalDayCloseVatId, value);
            }
        }
        FiscalDayCloses fFiscalDayCloseId;
        /// <summary>
        /// Setting the parent here places this line in that close's FiscalDayCloseVatsCollection,
        /// because both ends share the association name.
        /// </summary>
        [Association("FiscalDayCloseVatsReferencesFiscalDayCloses")]
        public FiscalDayCloses FiscalDayCloseId
        {
            get { return fFiscalDayCloseId; }
            set { SetPropertyValue<FiscalDayCloses>("FiscalDayCloseId", ref fFiscalDayCloseId, value); }
        }
        Vats fVatId;
        [Association("FiscalDayCloseVatsReferencesVats")]
        public Vats VatId
        {
            get { return fVatId; }
            set { SetPropertyValue<Vats>("VatId", ref fVatId, value); }
        }
        /// <summary>
        /// Stored exactly as assigned with no range or scale check; an unset value reads 0.
        /// </summary>
        decimal fAppFiscalDepartmentVatRate;
        public decimal AppFiscalDepartmentVatRate
        {
            get { return fAppFiscalDepartmentVatRate; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentVatRate", ref fAppFiscalDepartmentVatRate, value); }
        }
        decimal fAppFiscalDepartmentValue;
        public decimal AppFiscalDepartmentValue
        {
            get { return fAppFiscalDepartmentValue; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentValue", ref fAppFiscalDepartmentValue, value); }
        }
        decimal fRevFiscalDepartmentValue;
        public decimal RevFiscalDepartmentValue
        {
            get { return fRevFiscalDepartmentValue; }
            set { SetPropertyValue<decimal>("RevFiscalDepartmentValue", ref fRevFiscalDepartmentValue, value); }
        }
        DateTime fTransferTime;
        /// <summary>
        /// Not nullable, so a row whose time was never set reads DateTime.MinValue.
        /// </summary>
        public DateTime TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>("TransferTime", ref fTransferTime, value); }
        }
    }

}
