/*
 * Maps one store or warehouse record to a database table through DevExpress XPO, holding its
 * codes, tax identifiers, address, contact data, map location, photo and flags. Each persistent
 * property keeps its value in a private field and writes it through SetPropertyValue, so the
 * owning Session can track edits and a later commit can save them. Reference properties tagged
 * with Association point to companies, a bank, a country, a brand and another store, and each is
 * paired by name with a member on the other class. The long run of XPCollection properties are the
 * opposite ends of such pairs, listing records in other tables that point at this store. A few
 * read-only non-persistent properties build display text from the code and address fields.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;


namespace RenviRen {
    /// <summary>
    /// Derives from XPLiteObject, which has no optimistic-lock or deferred-deletion columns, so the
    /// table holds only the columns declared here plus the foreign keys of the reference
    /// properties. Objects must be created with a Session, because every property write and every
    /// collection load goes through that session.
    /// </summary>
    public class Stores : XPLiteObject {
        /// <summary>
        /// The session passed in owns this object: loading, change tracking and saving all happen
        /// through it, so an object from one session should not be assigned to a reference property
        /// of an object in another.
        /// </summary>
        public Stores(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only when a new object is created in code, not when an existing row is
        /// loaded. No defaults are set here, so a new store starts with OpenDate equal to
        /// DateTime.MinValue, false flags, zero CashRegisterCount and null strings and references
        /// until the caller fills them.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fStoreId;
        /// <summary>
        /// Key(true) makes StoreId a key the database generates, so it stays 0 on a new object
        /// until the first commit assigns the real value; code that needs the id of a new store
        /// must read it after saving.
        /// </summary>
        [Key(true)]
        public int StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
        }
        string fCode;
        /// <summary>
        /// A unique index named IdxStores_Code is created on Code and the column is limited to 10
        /// characters. Two stores with the same Code are only rejected when the database applies
        /// the index, so the error surfaces at commit time, not when the property is set.
        /// </summary>
        [Indexed(Name = "IdxStores_Code", Unique = true), Size(10)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        string fExternalCode;
        [Size(500)]
        public string ExternalCode {
            get { return fExternalCode; }
            set { SetPropertyValue<string>("ExternalCode", ref fExternalCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        string fDescription;
        /// <summary>
        /// SizeAttribute.Unlimited maps Description to an unbounded text column instead of a
        /// fixed-length string, so long free text is not cut off at a length limit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }
        string fVatCode;
        [Size(500)]
        public string VatCode {
            get { return fVatCode; }
            set { SetPropertyValue<string>("VatCode", ref fVatCode, value); }
        }
        string fFiscalCode;
        [Size(500)]
        public string FiscalCode {
            get { return fFiscalCode; }
            set { SetPropertyValue<string>("FiscalCode", ref fFiscalCode, value); }
        }
        Companies fCompanyId;
        /// <summary>
        /// The association name must be exactly the same on the matching collection in Companies;
        /// XPO uses the name string, not the property name, to pair the two ends.
        /// </summary>
        [Association("StoresReferencesCompanies")]
        public Companies CompanyId {//CompanyId
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
        }
        bool fIsWarehouse;
        public bool IsWarehouse {
            get { return fIsWarehouse; }
            set { SetPropertyValue<bool>("IsWarehouse", ref fIsWarehouse, value); }
        }
        /// <summary>
        /// OpenDate is a non-nullable DateTime, so a store saved without an explicit value keeps
        /// DateTime.MinValue rather than null.
        /// </summary>
        DateTime fOpenDate;
        public DateTime OpenDate {
            get { return fOpenDate; }
            set { SetPropertyValue<DateTime>("OpenDate", ref fOpenDate, value); }
        }
        /// <summary>
        /// Unlike OpenDate, CloseDate is nullable, so a store with no close date stores null
        /// instead of a sentinel date.
        /// </summary>
        DateTime? fCloseDate;
        public DateTime? CloseDate {
            get { return fCloseDate; }
            set { SetPropertyValue<DateTime?>("CloseDate", ref fCloseDate, value); }
        }
        string fNotes;
        [Size(SizeAttribute.Unlimited)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        Stores fWarehouseStoreId;
        /// <summary>
        /// Self-reference: this store can point to another Stores row, and StoresCollection, which
        /// carries the same association name, lists every store that points at this one. Setting it
        /// to the store itself is not blocked by any code here.
        /// </summary>
        [Association("StoresReferencesStores")]
        public Stores WarehouseStoreId {//WarehouseStoreId
            get { return fWarehouseStoreId; }
            set { SetPropertyValue<Stores>("WarehouseStoreId", ref fWarehouseStoreId, value); }
        }
        Banks fBankId;
        /// <summary>
        /// Pairs with a collection named by StoresReferencesBanks on Banks; leaving it null stores
        /// no bank for this store.
        /// </summary>
        [Association("StoresReferencesBanks")]
        public Banks BankId {//BankId
            get { return fBankId; }
            set { SetPropertyValue<Banks>("BankId", ref fBankId, value); }
        }
       
        string fIP;
        [Size(500)]
        public string IP {
            get { return fIP; }
            set { SetPropertyValue<string>("IP", ref fIP, value); }
        }
        int fCashRegisterCount;
        public int CashRegisterCount {
            get { return fCashRegisterCount; }
            set { SetPropertyValue<int>("CashRegisterCount", ref fCashRegisterCount, value); }
        }
        /// <summary>
        /// Delayed(true) keeps the image out of the normal load, so reading a store does not fetch
        /// the picture. GetDelayedPropertyValue loads it from the database on first access, and
        /// ImageValueConverter turns the Image into bytes for the unlimited-size column and back.
        /// There is no private field because XPO holds the delayed value itself, and the string
        /// passed must equal the property name.
        /// </summary>
        [Size(SizeAttribute.Unlimited), ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter)), Delayed(true)]
        public System.Drawing.Image Photo {
            get { return GetDelayedPropertyValue<System.Drawing.Image>("Photo"); }
            set { SetDelayedPropertyValue<System.Drawing.Image>("Photo", value); }
        }
        string fAddress;
        [Size(500)]
        public string Address {
            get { return fAddress; }
            set { SetPropertyValue<string>("Address", ref fAddress, value); }
        }
        string fStreetNumber;
        [Size(50)]
        public string StreetNumber {
            get { return fStreetNumber; }
            set { SetPropertyValue<string>("StreetNumber", ref fStreetNumber, value); }
        }
        string fApartmentNumber;
        [Size(50)]
        public string ApartmentNumber {
            get { return fApartmentNumber; }
            set { SetPropertyValue<string>("ApartmentNumber", ref fApartmentNumber, value); }
        }
        string fPostalCode;
        [Size(500)]
        public string PostalCode {
            get { return fPostalCode; }
            set { SetPropertyValue<string>("PostalCode", ref fPostalCode, value); }
        }
        string fCity;
        [Size(500)]
        public string City {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }
        string fRegionCode;
        /// <summary>
        /// Limited to 5 characters, much shorter than most text columns here, which use 500.
        /// </summary>
        [Size(5)]
        public string RegionCode {
            get { return fRegionCode; }
            set { SetPropertyValue<string>("RegionCode", ref fRegionCode, value); }
        }
        Countries fCountryId;
        /// <summary>
        /// Pairs with the collection on Countries that uses the StoresReferencesCountries name.
        /// </summary>
        [Association("StoresReferencesCountries")]
        public Countries CountryId {//CountryId
            get { return fCountryId; }
            set { SetPropertyValue<Countries>("CountryId", ref fCountryId, value); }
        }
        string fTel;
        [Size(500)]
        public string Tel {
            get { return fTel; }
            set { SetPropertyValue<string>("Tel", ref fTel, value); }
        }
        string fFax;
        [Size(500)]
        public string Fax {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }
        string fEmail;
        [Size(500)]
        public string Email {
            get { return fEmail; }
            set { SetPropertyValue<string>("Email", ref fEmail, value); }
        }
        Companies fReplenishmentCompanyId;
        /// <summary>
        /// Second link from Stores to Companies, so it needs its own association name; if it reused
        /// StoresReferencesCompanies, XPO could not tell which reference property a company's
        /// collection belongs to.
        /// </summary>
        [Association("StoresReferencesCompanies1")]
        public Companies ReplenishmentCompanyId {//ReplenishmentCompanyId
            get { return fReplenishmentCompanyId; }
            set { SetPropertyValue<Companies>("ReplenishmentCompanyId", ref fReplenishmentCompanyId, value); }
        }
        string fBusinessHours;
        [Size(SizeAttribute.Unlimited)]
        public string BusinessHours {
            get { return fBusinessHours; }
            set { SetPropertyValue<string>("BusinessHours", ref fBusinessHours, value); }
        }
        /// <summary>
        /// Latitude and longitude are stored as nullable decimals, so a store without coordinates
        /// keeps null in both; nothing here checks their ranges or that both are set together.
        /// </summary>
        decimal? fLocationLat;
        public decimal? LocationLat {
            get { return fLocationLat; }
            set { SetPropertyValue<decimal?>("LocationLat", ref fLocationLat, value); }
        }
        decimal? fLocationLong;
        public decimal? LocationLong {
            get { return fLocationLong; }
            set { SetPropertyValue<decimal?>("LocationLong", ref fLocationLong, value); }
        }
        bool fIsLaboratory;
        public bool IsLaboratory {
            get { return fIsLaboratory; }
            set { SetPropertyValue<bool>("IsLaboratory", ref fIsLaboratory, value); }
        }
        string fMacroRegionCode;
        [Size(500)]
        public string MacroRegionCode {
            get { return fMacroRegionCode; }
            set { SetPropertyValue<string>("MacroRegionCode", ref fMacroRegionCode, value); }
        }
        StoreBrands fStoreBrandId;
        /// <summary>
        /// The association name starts with StoreBrands rather than Stores; only exact equality
        /// with the name on the StoreBrands side matters, not the word order.
        /// </summary>
        [Association("StoreBrandsReferencesStores")]
        public StoreBrands StoreBrandId {//StoreBrandId
            get { return fStoreBrandId; }
            set { SetPropertyValue<StoreBrands>("StoreBrandId", ref fStoreBrandId, value); }
        }

        string fStoreLine1;
        /// <summary>
        /// Computed from the backing fields and never stored. Code "S01" and Name "Central" give
        /// "S01 Central"; a null Name gives "S01 " with a trailing space, since C# concatenation
        /// turns null into an empty string.
        /// </summary>
        [NonPersistent()]
        [Size(500)]
        public string StoreLine1 { get { return fCode + " " + fName; } }

        string fStoreLine2;
        /// <summary>
        /// Address "Main St" and StreetNumber "12" give "Main St 12"; both null give a single
        /// space, not an empty string.
        /// </summary>
        [NonPersistent()]
        [Size(500)]
        public string StoreLine2 { get { return fAddress + " " + fStreetNumber; } }

        string fStoreLine3;
        /// <summary>
        /// Joins PostalCode and RegionCode with one space, as StoreLine1 does; missing parts leave
        /// the separator in place.
        /// </summary>
        [NonPersistent()]
        [Size(500)]
        public string StoreLine3 { get { return fPostalCode + " " + fRegionCode; } }

        string fStoreLine4;
        /// <summary>
        /// Prefixes the code with the literal "No ", so Code "S01" gives "No S01" and a null Code
        /// gives "No ".
        /// </summary>
        [NonPersistent()]
        [Size(500)]
        public string StoreLine4 { get { return "No " + fCode; } }

        string fFullAdress;
        /// <summary>
        /// Each optional part becomes an empty string when null or empty, but its separating space
        /// stays, so Address "Main St", StreetNumber "12", PostalCode null, City "Rome" and
        /// RegionCode "RM" give "Main St 12  Rome RM" with two spaces where the postal code would
        /// be. Not persisted, so it cannot be used in a database filter.
        /// </summary>
        [NonPersistent()]
        public string FullAdress { get { return fAddress + " " + (string.IsNullOrEmpty(fStreetNumber) ? "" : fStreetNumber) + " " + (string.IsNullOrEmpty(fPostalCode) ? "" : fPostalCode) + " " + (string.IsNullOrEmpty(fCity) ? "" : fCity) + " " + (string.IsNullOrEmpty(fRegionCode) ? "" : fRegionCode); } }

        bool fIsMultiBrand;
        public bool IsMultiBrand {
            get { return fIsMultiBrand; }
            set { SetPropertyValue<bool>("IsMultiBrand", ref fIsMultiBrand, value); }
        }

        /// <summary>
        /// Opposite end of a reference on AccountantRegistrations. GetCollection loads the related
        /// rows only when the collection is first read and keeps the instance for this object; the
        /// string must equal the property name, or XPO cannot find the member.
        /// </summary>
        [Association("AccountantRegistrationsReferencesStores")]
        public XPCollection<AccountantRegistrations> AccountantRegistrationsCollection {
            get { return GetCollection<AccountantRegistrations>("AccountantRegistrationsCollection"); }
        }
        [Association("AccountantStoreKeysReferencesStores")]
        public XPCollection<AccountantStoreKeys> AccountantStoreKeysCollection {
            get { return GetCollection<AccountantStoreKeys>("AccountantStoreKeysCollection"); }
        }
        [Association("AgentsReferencesStores")]
        public XPCollection<Agents> AgentsCollection {
            get { return GetCollection<Agents>("AgentsCollection"); }
        }
        [Association("AppointmentsReferencesStores")]
        public XPCollection<Appointments> AppointmentsCollection {
            get { return GetCollection<Appointments>("AppointmentsCollection"); }
        }
        [Association("AuthorizationsReferencesStores")]
        public XPCollection<Authorizations> AuthorizationsCollection {
            get { return GetCollection<Authorizations>("AuthorizationsCollection"); }
        }
        /// <summary>
        /// Second association from Authorizations to Stores, named with a trailing 1; it lists rows
        /// whose other reference points at this store, separate from AuthorizationsCollection.
        /// </summary>
        [Association("AuthorizationsReferencesStores1")]
        public XPCollection<Authorizations> AuthorizationsCollection1 {
            get { return GetCollection<Authorizations>("AuthorizationsCollection1"); }
        }
        /// <summary>
        /// The property name ends in a double s and the GetCollection string repeats it exactly;
        /// renaming one without the other breaks the member lookup.
        /// </summary>
        [Association("B2CPriceListsReferencesStores")]
        public XPCollection<B2CPriceLists> B2CPriceListss {
            get { return GetCollection<B2CPriceLists>("B2CPriceListss"); }
        }
        [Association("BankDepositsReferencesStores")]
        public XPCollection<BankDeposits> BankDepositsCollection {
            get { return GetCollection<BankDeposits>("BankDepositsCollection"); }
        }
        [Association("ClinicalStatusReferencesStores")]
        public XPCollection<ClinicalStatus> ClinicalStatusCollection {
            get { return GetCollection<ClinicalStatus>("ClinicalStatusCollection"); }
        }
        [Association("ContactsReferencesStores")]
        public XPCollection<Contacts> ContactsCollection {
            get { return GetCollection<Contacts>("ContactsCollection"); }
        }
        [Association("DeliveryDocumentsReferencesStores")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection {
            get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection"); }
        }
        /// <summary>
        /// Like the Authorizations pair, DeliveryDocuments references Stores twice, and each
        /// collection follows only the reference carrying its own association name.
        /// </summary>
        [Association("DeliveryDocumentsReferencesStores1")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection1 {
            get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection1"); }
        }
        [Association("DistributionDetailsReferencesStores")]
        public XPCollection<DistributionDetails> DistributionDetailsCollection {
            get { return GetCollection<DistributionDetails>("DistributionDetailsCollection"); }
        }
        [Association("EntranceGoodsReferencesStores")]
        public XPCollection<EntranceGoods> EntranceGoodsCollection {
            get { return GetCollection<EntranceGoods>("EntranceGoodsCollection"); }
        }
        [Association("EntranceGoodsReferencesStores1")]
        public XPCollection<EntranceGoods> EntranceGoodsCollection1 {
            get { return GetCollection<EntranceGoods>("EntranceGoodsCollection1"); }
        }

        [Association("FidelityCardsReferencesStores")]
        public XPCollection<FidelityCards> FidelityCardsCollection {
            get { return GetCollection<FidelityCards>("FidelityCardsCollection"); }
        }
        [Association("FiscalDayClosesReferencesStores")]
        public XPCollection<FiscalDayCloses> FiscalDayClosesCollection {
            get { return GetCollection<FiscalDayCloses>("FiscalDayClosesCollection"); }
        }
        [Association("InvoicesReferencesStores")]
        public XPCollection<Invoices> InvoicesCollection {
            get { return GetCollection<Invoices>("InvoicesCollection"); }
        }
        [Association("LabelsReferencesStores")]
        public XPCollection<Labels> LabelsCollection {
            get { return GetCollection<Labels>("LabelsCollection"); }
        }
        [Association("LicensesReferencesStores")]
        public XPCollection<Licenses> LicensesCollection {
            get { return GetCollection<Licenses>("LicensesCollection"); }
        }
        [Association("LockedDocumentsReferencesStores")]
        public XPCollection<LockedDocuments> LockedDocumentsCollection {
            get { return GetCollection<LockedDocuments>("LockedDocumentsCollection"); }
        }
        [Association("MoneyMovementsReferencesStores")]
        public XPCollection<MoneyMovements> MoneyMovementsCollection {
            get { return GetCollection<MoneyMovements>("MoneyMovementsCollection"); }
        }
        [Association("MoneyMovementTypesReferencesStores")]
        public XPCollection<MoneyMovementTypes> MoneyMovementTypesCollection {
            get { return GetCollection<MoneyMovementTypes>("MoneyMovementTypesCollection"); }
        }
        [Association("MovementAggregatesReferencesStores")]
        public XPCollection<MovementAggregates> MovementAggregatesCollection {
            get { return GetCollection<MovementAggregates>("MovementAggregatesCollection"); }
        }
        /// <summary>
        /// Movements points at Stores through three different references; this collection and the
        /// two numbered ones that follow each list only the movements whose reference uses the
        /// matching association name.
        /// </summary>
        [Association("MovementsReferencesStores")]
        public XPCollection<Movements> MovementsCollection {
            get { return GetCollection<Movements>("MovementsCollection"); }
        }
        [Association("MovementsReferencesStores1")]
        public XPCollection<Movements> MovementsCollection1 {
            get { return GetCollection<Movements>("MovementsCollection1"); }
        }
        [Association("MovementsReferencesStores2")]
        public XPCollection<Movements> MovementsCollection2 {
            get { return GetCollection<Movements>("MovementsCollection2"); }
        }
        /// <summary>
        /// Orders links to a store three times, with suffixes Create, Destination and Delivery;
        /// each collection lists orders for one of those roles, so an order can appear in more than
        /// one of them for the same store.
        /// </summary>
        [Association("OrdersReferencesStores_Create")]
        public XPCollection<Orders> OrdersCollection_Create {
            get { return GetCollection<Orders>("OrdersCollection_Create"); }
        }
        [Association("OrdersReferencesStores_Destination")]
        public XPCollection<Orders> OrdersCollection_Destination {
            get { return GetCollection<Orders>("OrdersCollection_Destination"); }
        }
        [Association("OrdersReferencesStores_Delivery")]
        public XPCollection<Orders> OrdersCollection_Delivery {
            get { return GetCollection<Orders>("OrdersCollection_Delivery"); }
        }
        [Association("ProductContainersReferencesStores")]
        public XPCollection<ProductContainers> ProductContainersCollection {
            get { return GetCollection<ProductContainers>("ProductContainersCollection"); }
        }
        [Association("ProductContainersReferencesStores1")]
        public XPCollection<ProductContainers> ProductContainersCollection1 {
            get { return GetCollection<ProductContainers>("ProductContainersCollection1"); }
        }
        [Association("PurchaseOrdersReferencesStores")]
        public XPCollection<PurchaseOrders> PurchaseOrdersCollection {
            get { return GetCollection<PurchaseOrders>("PurchaseOrdersCollection"); }
        }
        [Association("PurchaseOrdersReferencesStores2")]
        public XPCollection<PurchaseOrders> PurchaseOrders2Collection {
            get { return GetCollection<PurchaseOrders>("PurchaseOrders2Collection"); }
        }
        [Association("ReceiptsReferencesStores")]
        public XPCollection<Receipts> ReceiptsCollection {
            get { return GetCollection<Receipts>("ReceiptsCollection"); }
        }
        [Association("SaleTargetsReferencesStores")]
        public XPCollection<SaleTargets> SaleTargetsCollection {
            get { return GetCollection<SaleTargets>("SaleTargetsCollection"); }
        }
        /// <summary>
        /// The link table SecuritySystemUserUsers_Stores joins users to stores; this collection
        /// lists its rows for this store rather than the users directly.
        /// </summary>
        [Association("UserStoresReferencesStores")]
        public XPCollection<SecuritySystemUserUsers_Stores> UserStores {
            get { return GetCollection<SecuritySystemUserUsers_Stores>("UserStores"); }
        }
        [Association("StockAdjustmentsReferencesStores")]
        public XPCollection<StockAdjustments> StockAdjustmentsCollection {
            get { return GetCollection<StockAdjustments>("StockAdjustmentsCollection"); }
        }
        [Association("StoreClusterDetailsReferencesStores")]
        public XPCollection<StoreClusterDetails> StoreClusterDetailsCollection {
            get { return GetCollection<StoreClusterDetails>("StoreClusterDetailsCollection"); }
        }
        [Association("StoreDayClosesReferencesStores")]
        public XPCollection<StoreDayCloses> StoreDayClosesCollection {
            get { return GetCollection<StoreDayCloses>("StoreDayClosesCollection"); }
        }
        /// <summary>
        /// Same three-way split as Orders, applied to StoreOrders through Create, Destination and
        /// Delivery associations.
        /// </summary>
        [Association("StoreOrdersReferencesStores_Create")]
        public XPCollection<StoreOrders> StoreOrdersCollection_Create {
            get { return GetCollection<StoreOrders>("StoreOrdersCollection_Create"); }
        }
        [Association("StoreOrdersReferencesStores_Destination")]
        public XPCollection<StoreOrders> StoreOrdersCollection_Destination {
            get { return GetCollection<StoreOrders>("StoreOrdersCollection_Destination"); }
        }
        [Association("StoreOrdersReferencesStores_Delivery")]
        public XPCollection<StoreOrders> StoreOrdersCollection_Delivery {
            get { return GetCollection<StoreOrders>("StoreOrdersCollection_Delivery"); }
        }
        /// <summary>
        /// The many end of the self-reference declared by WarehouseStoreId: stores whose
        /// WarehouseStoreId is this store. Adding a store here sets that store's WarehouseStoreId,
        /// as XPO keeps both ends of an association in step.
        /// </summary>
        [Association("StoresReferencesStores")]
        public XPCollection<Stores> StoresCollection {
            get { return GetCollection<Stores>("StoresCollection"); }
        }
        [Association("StoreSetupReferencesStores")]
        public XPCollection<StoreSetup> StoreSetups {
            get { return GetCollection<StoreSetup>("StoreSetups"); }
        }
        [Association("StoreVisitorsReferencesStores")]
        public XPCollection<StoreVisitors> StoreVisitorsCollection {
            get { return GetCollection<StoreVisitors>("StoreVisitorsCollection"); }
        }
        [Association("VoucherMovementsReferencesStores")]
        public XPCollection<VoucherMovements> VoucherMovementsCollection {
            get { return GetCollection<VoucherMovements>("VoucherMovementsCollection"); }
        }
        [Association("VouchersReferencesStores")]
        public XPCollection<Vouchers> VouchersCollection {
            get { return GetCollection<Vouchers>("VouchersCollection"); }
        }
        [Association("OptometryReferencesStores")]
        public XPCollection<Optometry> Optometries {
            get { return GetCollection<Optometry>("Optometries"); }
        }
        [Association("PurchasePlanDetailsReferencesStores")]
        public XPCollection<PurchasePlanDetails> PurchasePlanDetailsCollection {
            get { return GetCollection<PurchasePlanDetails>("PurchasePlanDetailsCollection"); }
        }
        [Association("PurchasePlansReferencesStores")]
        public XPCollection<PurchasePlans> PurchasePlansCollection {
            get { return GetCollection<PurchasePlans>("PurchasePlansCollection"); }
        }
        [Association("KeratometryReferencesStores")]
        public XPCollection<Keratometry> Keratometries {
            get { return GetCollection<Keratometry>("Keratometries"); }
        }
        [Association("DefaultCausesReferencesStores")]
        public XPCollection<DefaultCauses> DefaultCausesCollection {
            get { return GetCollection<DefaultCauses>("DefaultCausesCollection"); }
        }
        [Association("DefaultCausesReferencesStores1")]
        public XPCollection<DefaultCauses> DefaultCausesCollection1 {
            get { return GetCollection<DefaultCauses>("DefaultCausesCollection1"); }
        }
        [Association("StoreOrderDetailsExportReferencesStores")]
        public XPCollection<StoreOrderDetailsExport> StoreOrderDetailsExports {
            get { return GetCollection<StoreOrderDetailsExport>("StoreOrderDetailsExports"); }
        }
        [Association("TrialLensesReferencesStores")]
        public XPCollection<TrialLenses> TrialLensesCollection {
            get { return GetCollection<TrialLenses>("TrialLensesCollection"); }
        }

        /// <summary>
        /// No name is given, so XPO builds one from the related types; this works only while Stores
        /// and Prescribers share a single association, and a second link between them would need
        /// explicit names on both sides.
        /// </summary>
        [Association]
        public XPCollection<Prescribers> PrescribersCollection {
            get { return GetCollection<Prescribers>("PrescribersCollection"); }
        }
        [Association]
        public XPCollection<StoreLayouts> StoreLayoutsCollection {
            get { return GetCollection<StoreLayouts>("StoreLayoutsCollection"); }
        }
        [Association]
        public XPCollection<Attachments> AttachmentsCollection {
            get { return GetCollection<Attachments>("AttachmentsCollection"); }
        }
        [Association]
        public XPCollection<EICompaniesSenders> EICompaniesSendersCollection {
            get { return GetCollection<EICompaniesSenders>("EICompaniesSendersCollection"); }
        }
        [Association("InventoriesReferencesStores")]
        public XPCollection<Inventories> InventoriesCollection {
            get { return GetCollection<Inventories>("InventoriesCollection"); }
        }
        [Association("TransactionsSignaturesReferencesStores")]
        public XPCollection<TransactionsSignatures> TransactionsSignaturesCollection {
            get { return GetCollection<TransactionsSignatures>("TransactionsSignaturesCollection"); }
        }
        [Association("JobsReferencesStores")]
        public XPCollection<Jobs> JobsCollection {
            get { return GetCollection<Jobs>("JobsCollection"); }
        }
        [Association("AuthorizationRequestsReferencesStores")]
        public XPCollection<AuthorizationRequests> AuthorizationRequestsCollection {
            get { return GetCollection<AuthorizationRequests>("AuthorizationRequestsCollection"); }
        }
        [Association("BuyerPlanStoresReferencesStores")]
        public XPCollection<BuyerPlanStores> BuyerPlanStoresCollection {
            get { return GetCollection<BuyerPlanStores>("BuyerPlanStoresCollection"); }
        }
        /// <summary>
        /// Second BuyerPlanStores association; it follows a different reference on BuyerPlanStores
        /// than BuyerPlanStoresCollection does.
        /// </summary>
        [Association("BuyerPlanStoresReferencesStores1")]
        public XPCollection<BuyerPlanStores> BuyerPlanStoresCollection1 {
            get { return GetCollection<BuyerPlanStores>("BuyerPlanStoresCollection1"); }
        }
        [Association("OrderDetailsReferencesStores")]
        public XPCollection<OrderDetails> OrderDetailsCollection {
            get { return GetCollection<OrderDetails>("OrderDetailsCollection"); }
        }
        [Association("ReorderPointsReferencesStores")]
        public XPCollection<ReorderPoints> ReorderPointsCollection {
            get { return GetCollection<ReorderPoints>("ReorderPointsCollection"); }
        }
        /// <summary>
        /// The association name begins with StylesStockView, plural, while the element type is
        /// StyleStockView; pairing still depends only on the name string matching on the
        /// StyleStockView side.
        /// </summary>
        [Association("StylesStockViewReferencesStores")]
        public XPCollection<StyleStockView> StyleStockViewCollection {
            get { return GetCollection<StyleStockView>("StyleStockViewCollection"); }
        }
        [Association("StoreWarehousesReferencesStores")]
        public XPCollection<StoreWarehouses> StoreWarehousesCollection {
            get { return GetCollection<StoreWarehouses>("StoreWarehousesCollection"); }
        }

        [Association("InvoiceNumberRulesReferencesStores")]
        public XPCollection<InvoiceNumberRules> InvoiceNumberRulesCollection {
            get { return GetCollection<InvoiceNumberRules>("InvoiceNumberRulesCollection"); }
        }

        [Association("StoreProducerLinesReferencesStore")]
        public XPCollection<StoreProducerLines> StoreProducerLinesCollection {
            get { return GetCollection<StoreProducerLines>("StoreProducerLinesCollection"); }
        }

        /// <summary>
        /// Uses a hyphenated association name and a property named the same as its element type;
        /// both strings must match the StoreIncrementDetails side and the GetCollection call
        /// respectively.
        /// </summary>
        [Association("StoreIncrementDetails-Store")]
        public XPCollection<StoreIncrementDetails> StoreIncrementDetails {
            get { return GetCollection<StoreIncrementDetails>("StoreIncrementDetails"); }
        }
        /// <summary>
        /// The property name is singular, NotificationCollection, and the GetCollection string
        /// follows it, not the plural association name.
        /// </summary>
        [Association("NotificationsReferencesStores")]
        public XPCollection<Notifications> NotificationCollection {
            get { return GetCollection<Notifications>("NotificationCollection"); }
        }
    }
}
