/*
 * Maps one store or warehouse record through DevExpress XPO as an XPLiteObject, which has no
 * optimistic-lock column. Every setter goes through SetPropertyValue, so the session records each
 * change and persists it on commit. A store refers to its company and to an optional warehouse in
 * this same table, and is tied to clusters through StoreClusterDetails entries. Bank and country
 * are held only as raw integer ids with their own indexes, not as object references.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace ReportEngine.MELRATRA
{
    public class Stores : XPLiteObject
    {
        int fStoreId;
        /// <summary>
        /// Key(true) has XPO generate StoreId on first save, so a new store's StoreId is 0 until
        /// the session commits it.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int StoreId
        {
            get { return fStoreId; }
            // SetPropertyValue assigns the field through the ref and raises a change notification
            // only when the value differs, which is how the session knows what to write.
            set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
        }
        string fCode;
        /// <summary>
        /// XPO creates the unique index IdxStores_Code when it updates the schema, so a duplicate
        /// Code is rejected by the database at commit, not when the property is set. Size(10) caps
        /// the column at ten characters.
        /// </summary>
        [Indexed(Name = @"IdxStores_Code", Unique = true)]
        [Size(10)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        string fExternalCode;
        [Size(500)]
        public string ExternalCode
        {
            get { return fExternalCode; }
            set { SetPropertyValue<string>("ExternalCode", ref fExternalCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        Companies fCompanyId;
        /// <summary>
        /// CompanyId holds the Companies object itself rather than a number. XPO writes that
        /// object's key into the column and uses the association name to link this reference to the
        /// other end of the relation.
        /// </summary>
        [Indexed(Name = "iCompanyId_Stores")]
        [Association("StoresReferencesCompanies")]
        public Companies CompanyId
        {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
        }
        string fCity;
        [Size(500)]
        public string City
        {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }
        string fEmail;
        [Size(500)]
        public string Email
        {
            get { return fEmail; }
            set { SetPropertyValue<string>("Email", ref fEmail, value); }
        }
        string fDescription;
        /// <summary>
        /// Unlimited size makes XPO map Description to the provider's large-text column type
        /// instead of a bounded string.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }
        string fVatCode;
        [Size(500)]
        public string VatCode
        {
            get { return fVatCode; }
            set { SetPropertyValue<string>("VatCode", ref fVatCode, value); }
        }
        string fFiscalCode;
        [Size(500)]
        public string FiscalCode
        {
            get { return fFiscalCode; }
            set { SetPropertyValue<string>("FiscalCode", ref fFiscalCode, value); }
        }
        bool fIsWarehouse;
        public bool IsWarehouse
        {
            get { return fIsWarehouse; }
            set { SetPropertyValue<bool>("IsWarehouse", ref fIsWarehouse, value); }
        }
        /// <summary>
        /// OpenDate and CloseDate are non-nullable, so a store that was never given a date holds
        /// DateTime.MinValue in memory.
        /// </summary>
        DateTime fOpenDate;
        public DateTime OpenDate
        {
            get { return fOpenDate; }
            set { SetPropertyValue<DateTime>("OpenDate", ref fOpenDate, value); }
        }
        DateTime fCloseDate;
        public DateTime CloseDate
        {
            get { return fCloseDate; }
            set { SetPropertyValue<DateTime>("CloseDate", ref fCloseDate, value); }
        }
        string fNotes;
        [Size(SizeAttribute.Unlimited)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        /// <summary>
        /// WarehouseStoreId points to another row of this same table. The association
        /// StoresReferencesStores pairs it with StoresCollection, so a store that points to a
        /// warehouse is listed in that warehouse's StoresCollection.
        /// </summary>
        Stores fWarehouseStoreId;
        [Association("StoresReferencesStores")]
        public Stores WarehouseStoreId
        {
            get { return fWarehouseStoreId; }
            set { SetPropertyValue<Stores>("WarehouseStoreId", ref fWarehouseStoreId, value); }
        }
        int fBankId;
        /// <summary>
        /// BankId is a plain indexed integer with no association, so XPO neither loads nor checks a
        /// related object for it. CountryId is handled the same way.
        /// </summary>
        [Indexed(Name = "iBankId_Stores")]
        public int BankId
        {
            get { return fBankId; }
            set { SetPropertyValue<int>("BankId", ref fBankId, value); }
        }
        string fIP;
        [Size(500)]
        public string IP
        {
            get { return fIP; }
            set { SetPropertyValue<string>("IP", ref fIP, value); }
        }
        int fCashRegisterCount;
        public int CashRegisterCount
        {
            get { return fCashRegisterCount; }
            set { SetPropertyValue<int>("CashRegisterCount", ref fCashRegisterCount, value); }
        }
        byte[] fPhoto;
        /// <summary>
        /// The photo bytes stay visible to designers, and Unlimited size maps them to a large
        /// binary column.
        /// </summary>
        [MemberDesignTimeVisibility(true)]
        [Size(SizeAttribute.Unlimited)]
        public byte[] Photo
        {
            get { return fPhoto; }
            set { SetPropertyValue<byte[]>("Photo", ref fPhoto, value); }
        }
        string fAddress;
        [Size(500)]
        public string Address
        {
            get { return fAddress; }
            set { SetPropertyValue<string>("Address", ref fAddress, value); }
        }
        string fStreetNumber;
        [Size(50)]
        public string StreetNumber
        {
            get { return fStreetNumber; }
            set { SetPropertyValue<string>("StreetNumber", ref fStreetNumber, value); }
        }
        string fApartmentNumber;
        [Size(50)]
        public string ApartmentNumber
        {
            get { return fApartmentNumber; }
            set { SetPropertyValue<string>("ApartmentNumber", ref fApartmentNumber, value); }
        }
        string fPostalCode;
        [Size(500)]
        public string PostalCode
        {
            get { return fPostalCode; }
            set { SetPropertyValue<string>("PostalCode", ref fPostalCode, value); }
        }
        string fRegionCode;
        [Size(5)]
        public string RegionCode
        {
            get { return fRegionCode; }
            set { SetPropertyValue<string>("RegionCode", ref fRegionCode, value); }
        }
        int fCountryId;
        [Indexed(Name = "iCountryId_Stores")]
        public int CountryId
        {
            get { return fCountryId; }
            set { SetPropertyValue<int>("CountryId", ref fCountryId, value); }
        }
        string fTel;
        [Size(500)]
        public string Tel
        {
            get { return fTel; }
            set { SetPropertyValue<string>("Tel", ref fTel, value); }
        }
        string fFax;
        [Size(500)]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }
        // Navigation properties
        [Association("StoreClusterDetailsReferencesStores")]
        public XPCollection<StoreClusterDetails> StoreClusterDetailsCollection { get { return GetCollection<StoreClusterDetails>("StoreClusterDetailsCollection"); } }
        // Navigation properties
        [Association("StoresReferencesStores")]
        public XPCollection<Stores> StoresCollection { get { return GetCollection<Stores>("StoresCollection"); } }

        /// <summary>
        /// XPO calls this constructor with the owning session both when it loads a row and when
        /// code creates a new store, and the object stays bound to that session.
        /// </summary>
        public Stores(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// XPO runs AfterConstruction only for newly created objects, not for those loaded from the
        /// database. Defaults for new stores therefore go here, after the base call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
