/*
 * Holds a prescriber record for XPO: a type code, name, address, region, phone, notes and a
 * transfer timestamp, linked to a store, a country and a company. It also lists the clinical
 * status, trial lens and keratometry rows that refer to it. The key is a Guid produced by XPO, and
 * each setter reports its change to the owning Session, so the row is written on commit.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class Prescribers : XPLiteObject
    {
        Guid fPrescriberId;
        public Prescribers(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) on a Guid makes XPO create the key value itself instead of relying on a
        /// database identity column.
        /// </summary>
        [Key(true)]
        public Guid PrescriberId
        {
            get { return fPrescriberId; }
            set { SetPropertyValue<Guid>(nameof(PrescriberId), ref fPrescriberId, value); }
        }
        string fType;
        [Size(5)]
        public string Type
        {
            get { return fType; }
            set { SetPropertyValue<string>(nameof(Type), ref fType, value); }
        }
        string fName;
        [Size(100)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// The store and country references and the three collections use unnamed associations,
        /// while CompanyId uses a named one. The ends on the other classes must use the same form
        /// to be paired.
        /// </summary>
        Stores fStoreId;
        [Association]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        Countries fCountryId;
        [Association]
        public Countries CountryId
        {
            get { return fCountryId; }
            set { SetPropertyValue<Countries>(nameof(CountryId), ref fCountryId, value); }
        }
        string fAddress;
        [Size(500)]
        public string Address
        {
            get { return fAddress; }
            set { SetPropertyValue<string>(nameof(Address), ref fAddress, value); }
        }
        string fRegion;
        [Size(100)]
        public string Region
        {
            get { return fRegion; }
            set { SetPropertyValue<string>(nameof(Region), ref fRegion, value); }
        }
        string fTel;
        [Size(50)]
        public string Tel
        {
            get { return fTel; }
            set { SetPropertyValue<string>(nameof(Tel), ref fTel, value); }
        }
        string fNotes;
        [Size(500)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        DateTime fTransferTime;
        public DateTime TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>(nameof(TransferTime), ref fTransferTime, value); }
        }
        Companies fCompanyId;
        [Association(@"PrescribersReferencesCompanies")]
        public Companies CompanyId
        {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>(nameof(CompanyId), ref fCompanyId, value); }
        }
        /// <summary>
        /// XPO loads this lazily from the ClinicalStatus rows whose reference points at this
        /// prescriber.
        /// </summary>
        [Association]
        public XPCollection<ClinicalStatus> ClinicalStatusCollection { get { return GetCollection<ClinicalStatus>(nameof(ClinicalStatusCollection)); } }
        [Association]
        public XPCollection<TrialLenses> TrialLensesCollection { get { return GetCollection<TrialLenses>(nameof(TrialLensesCollection)); } }
        [Association]
        public XPCollection<Keratometry> KeratometryCollection { get { return GetCollection<Keratometry>(nameof(KeratometryCollection)); } }

    }

}
