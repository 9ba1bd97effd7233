/*
 * Maps one company row to a database table through DevExpress XPO, so reads and writes go through
 * an XPO Session instead of hand-written SQL. Each scalar property keeps a private backing field
 * and sends every assignment through SetPropertyValue, which lets the session track the change
 * until it is committed. A reference property tagged with an Association name is one end of a
 * relationship. The other end is an XPCollection on the referenced class, such as Type paired with
 * CompanyTypes.CompaniesCollection. The collection properties further down are the reverse side of
 * references held by other classes, and each is loaded on demand for one company.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.ComponentModel;
using System.Drawing;

namespace RenviRen
{
    /// <summary>
    /// Derives from XPLiteObject, the XPO base class without the optimistic-locking and
    /// deferred-deletion service columns. Concurrent edits are therefore not caught by a version
    /// check, and deleting a company removes its row outright.
    /// </summary>
    public class Companies : XPLiteObject
    {
        /// <summary>
        /// Backing fields like this are written only through the setter's SetPropertyValue call.
        /// Assigning the field directly skips change notification and the session's modified-state
        /// tracking.
        /// </summary>
        int fCompanyId;
        /// <summary>
        /// Key(true) makes the database generate the value on insert, so a new company reads 0 here
        /// until its unit of work commits.
        /// </summary>
        [Key(true)]
        public int CompanyId
        {
            get { return fCompanyId; }
            set { SetPropertyValue("CompanyId", ref fCompanyId, value); }
        }
        string fCode;
        /// <summary>
        /// The unique index makes a second company saved with an existing Code fail at commit with
        /// a database constraint error, not when the property is set. Size(50) limits the column to
        /// 50 characters.
        /// </summary>
        [Indexed(Name = "IdxCompanies_Code", Unique = true), Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue("Code", ref fCode, value); }
        }
        string fExternalCode;
        [Size(500)]
        public string ExternalCode
        {
            get { return fExternalCode; }
            set { SetPropertyValue("ExternalCode", ref fExternalCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue("Name", ref fName, value); }
        }
        string fDescription;
        /// <summary>
        /// SizeAttribute.Unlimited maps to the provider's large text type instead of a column with
        /// a fixed length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue("Description", ref fDescription, value); }
        }
        /// <summary>
        /// VatCode is a free string kept apart from the VatId reference further down, and nothing
        /// in this class keeps the two consistent.
        /// </summary>
        string fVatCode;
        [Size(500)]
        public string VatCode
        {
            get { return fVatCode; }
            set { SetPropertyValue("VatCode", ref fVatCode, value); }
        }
        string fFiscalCode;
        [Size(500)]
        public string FiscalCode
        {
            get { return fFiscalCode; }
            set { SetPropertyValue("FiscalCode", ref fFiscalCode, value); }
        }
        CompanyTypes fType;
        /// <summary>
        /// Size(5) matches the five-character string key CompanyTypes.Code, which this reference
        /// stores as its foreign key. Setting it also moves this company into the new type's
        /// CompaniesCollection, which carries the same association name.
        /// </summary>
        [Size(5), Association("CompaniesReferencesCompanyTypes")]
        public CompanyTypes Type
        {
            get { return fType; }
            set { SetPropertyValue("Type", ref fType, value); }
        }
        bool fIsInConsignment;
        public bool IsInConsignment
        {
            get { return fIsInConsignment; }
            set { SetPropertyValue("IsInConsignment", ref fIsInConsignment, value); }
        }
        byte[] fPhoto;
	    /// <summary>
	    /// Stored as raw bytes and loaded with the rest of the row, unlike Logo and
	    /// DocumentHeaderImage, which are delayed. MemberDesignTimeVisibility(true) keeps it
	    /// visible in designers.
	    /// </summary>
	    [Size(SizeAttribute.Unlimited), MemberDesignTimeVisibility(true)]
	    public byte[] Photo
	    {
	        get { return fPhoto; }
	        set { SetPropertyValue("Photo", ref fPhoto, value); }
	    }
        /// <summary>
        /// Nothing in this class limits the flag to a single company, so any number of rows may
        /// have it set.
        /// </summary>
        bool fIsDefaultCompany;
        public bool IsDefaultCompany
        {
            get { return fIsDefaultCompany; }
            set { SetPropertyValue("IsDefaultCompany", ref fIsDefaultCompany, value); }
        }
        string fAddress;
        [Size(500)]
        public string Address
        {
            get { return fAddress; }
            set { SetPropertyValue("Address", ref fAddress, value); }
        }
        string fPostalCode;
        [Size(500)]
        public string PostalCode
        {
            get { return fPostalCode; }
            set { SetPropertyValue("PostalCode", ref fPostalCode, value); }
        }
        string fCity;
        [Size(500)]
        public string City
        {
            get { return fCity; }
            set { SetPropertyValue("City", ref fCity, value); }
        }
        string fRegionCode;
        /// <summary>
        /// The column holds at most five characters.
        /// </summary>
        [Size(5)]
        public string RegionCode
        {
            get { return fRegionCode; }
            set { SetPropertyValue("RegionCode", ref fRegionCode, value); }
        }
        /// <summary>
        /// Despite the Id suffix, this holds the Countries object itself, and XPO stores only that
        /// object's key in the column. The same holds for the other reference properties whose
        /// names end in Id.
        /// </summary>
        Countries fCountryId;
        [Association("CompaniesReferencesCountries")]
        public Countries CountryId
        {
            get { return fCountryId; }
            set { SetPropertyValue("CountryId", ref fCountryId, value); }
        }
        string fTel;
        [Size(500)]
        public string Tel
        {
            get { return fTel; }
            set { SetPropertyValue("Tel", ref fTel, value); }
        }
        string fITCANumber;
        [Size(100)]
        public string ITCANumber
        {
            get { return fITCANumber; }
            set { SetPropertyValue("ITCANumber", ref fITCANumber, value); }
        }
        string fFax;
        [Size(500)]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue("Fax", ref fFax, value); }
        }
        string fEmail;
        [Size(500)]
        public string Email
        {
            get { return fEmail; }
            set { SetPropertyValue("Email", ref fEmail, value); }
        }
        string fStreetNumber;
        [Size(50)]
        public string StreetNumber
        {
            get { return fStreetNumber; }
            set { SetPropertyValue("StreetNumber", ref fStreetNumber, value); }
        }
        string fApartmentNumber;
        [Size(50)]
        public string ApartmentNumber
        {
            get { return fApartmentNumber; }
            set { SetPropertyValue("ApartmentNumber", ref fApartmentNumber, value); }
        }       
        /// <summary>
        /// Delayed(true) keeps the image out of the first load of the object.
        /// GetDelayedPropertyValue fetches it on first read, so reading Logo on many companies
        /// costs a fetch for each one. ImageValueConverter turns the Image into the stored bytes
        /// and back again.
        /// </summary>
        [Delayed(true), Size(SizeAttribute.Unlimited), ValueConverter(typeof(ImageValueConverter))]
        public Image Logo
        {
            get { return GetDelayedPropertyValue<Image>("Logo"); }
            set { SetDelayedPropertyValue<Image>("Logo", value); }
        }
        PaymentTypes fPaymentTypeId;
        [Association("CompaniesReferencesPaymentTypes")]
        public PaymentTypes PaymentTypeId
        {
            get { return fPaymentTypeId; }
            set { SetPropertyValue("PaymentTypeId", ref fPaymentTypeId, value); }
        }
        /// <summary>
        /// Uses the same delayed, converted storage as Logo, but with no shared group, so reading
        /// one image does not load the other.
        /// </summary>
        [Delayed(true), Size(SizeAttribute.Unlimited), ValueConverter(typeof(ImageValueConverter))]
        public Image DocumentHeaderImage
        {
            get { return GetDelayedPropertyValue<Image>("DocumentHeaderImage"); }
            set { SetDelayedPropertyValue<Image>("DocumentHeaderImage", value); }
        }
        Banks fBankId;
        [Association("CompaniesReferencesBanks")]
        public Banks BankId
        {
            get { return fBankId; }
            set { SetPropertyValue("BankId", ref fBankId, value); }
        }
        Vats fVatId;
        [Association("CompaniesReferencesVats")]
        public Vats VatId
        {
            get { return fVatId; }
            set { SetPropertyValue("VatId", ref fVatId, value); }
        }
        bool fIsGoodsSupplier;
        public bool IsGoodsSupplier
        {
            get { return fIsGoodsSupplier; }
            set { SetPropertyValue("IsGoodsSupplier", ref fIsGoodsSupplier, value); }
        }
        /// <summary>
        /// Self-reference: the company assigned here lists this one in its CompaniesCollection.
        /// Agent2 uses a different association name, so the two agent slots feed separate reverse
        /// collections.
        /// </summary>
        Companies fAgent1;
        [Association("CompaniesReferencesCompanies")]
        public Companies Agent1
        {
            get { return fAgent1; }
            set { SetPropertyValue("Agent1", ref fAgent1, value); }
        }
        Companies fAgent2;
        [Association("CompaniesReferencesCompanies1")]
        public Companies Agent2
        {
            get { return fAgent2; }
            set { SetPropertyValue("Agent2", ref fAgent2, value); }
        }        
        Zones fZoneId;
        [Association("CompaniesReferencesZones")]
        public Zones ZoneId
        {
            get { return fZoneId; }
            set { SetPropertyValue("ZoneId", ref fZoneId, value); }
        }
        string fIsolationLevel;
        /// <summary>
        /// Only a stored five-character string; no code in this class reads it.
        /// </summary>
        [Size(5)]
        public string IsolationLevel
        {
            get { return fIsolationLevel; }
            set { SetPropertyValue("IsolationLevel", ref fIsolationLevel, value); }
        }

        /// <summary>
        /// Has no Size attribute, so XPO gives the column its default string length of 100.
        /// HealthInsuranceCode below does the same.
        /// </summary>
        string fOwnerName;
        public string OwnerName
        {
            get { return fOwnerName; }
            set { SetPropertyValue("OwnerName", ref fOwnerName, value); }
        }
        string fHealthInsuranceCode;
        public string HealthInsuranceCode
        {
            get { return fHealthInsuranceCode; }
            set { SetPropertyValue("HealthInsuranceCode", ref fHealthInsuranceCode, value); }
        }
        /// <summary>
        /// A single chosen address, kept apart from the CompanyAlternativeAddressesCollection and
        /// SupplierAlternativeAddressesCollection lists further down, which use other associations.
        /// </summary>
        AlternativeAddresses fAlternativeAddressId;
        [Association("CompaniesReferencesAlternativeAddresses")]
        public AlternativeAddresses AlternativeAddressId
        {
            get { return fAlternativeAddressId; }
            set { SetPropertyValue("AlternativeAddressId", ref fAlternativeAddressId, value); }
        }
        /// <summary>
        /// A plain integer, not an association. Nothing here checks that it names an existing
        /// company, and it has no link to the Products_CreateCompany collection.
        /// </summary>
        int fCreateCompanyId;
        public int CreateCompanyId
        {
            get { return fCreateCompanyId; }
            set { SetPropertyValue("CreateCompanyId", ref fCreateCompanyId, value); }
        }
        /// <summary>
        /// Has no Association attribute, so this is a one-way reference and Contacts gets no
        /// collection of companies pointing back.
        /// </summary>
        Contacts fRelatedContactId;
        public Contacts RelatedContactId
        {
            get { return fRelatedContactId; }
            set { SetPropertyValue("RelatedContactId", ref fRelatedContactId, value); }
        }

        /// <summary>
        /// Each collection from here on is the reverse end of a Companies-typed reference in
        /// another class that carries the same association name. GetCollection creates the
        /// collection on first access and loads the matching rows then. Numbered variants, such as
        /// AccountantRegistrationsCollection1, pair with a second, different reference in that
        /// class, so the two lists are not duplicates.
        /// </summary>
        [Association("AccountantRegistrationsReferencesCompanies")]
        public XPCollection<AccountantRegistrations> AccountantRegistrationsCollection { get { return GetCollection<AccountantRegistrations>("AccountantRegistrationsCollection"); } }

        [Association("AccountantRegistrationsReferencesCompanies1")]
        public XPCollection<AccountantRegistrations> AccountantRegistrationsCollection1 { get { return GetCollection<AccountantRegistrations>("AccountantRegistrationsCollection1"); } }

        [Association("AgentsReferencesCompanies")]
        public XPCollection<Agents> AgentsCollection { get { return GetCollection<Agents>("AgentsCollection"); } }

        /// <summary>
        /// The association names pair these two collections with two different Companies references
        /// on AlternativeAddresses, one for the company and one for the supplier.
        /// </summary>
        [Association("AlternativeAddresses-Company")]
        public XPCollection<AlternativeAddresses> CompanyAlternativeAddressesCollection { get { return GetCollection<AlternativeAddresses>("CompanyAlternativeAddressesCollection"); } }

        [Association("AlternativeAddresses-Supplier")]
        public XPCollection<AlternativeAddresses> SupplierAlternativeAddressesCollection { get { return GetCollection<AlternativeAddresses>("SupplierAlternativeAddressesCollection"); } }

        [Association("B2BPriceListsReferencesCompanies")]
        public XPCollection<B2BPriceLists> B2BPriceListsDestinationCollection { get { return GetCollection<B2BPriceLists>("B2BPriceListsDestinationCollection"); } }

        [Association("B2BPriceListsReferencesCompanies1")]
        public XPCollection<B2BPriceLists> B2BPriceListss1 { get { return GetCollection<B2BPriceLists>("B2BPriceListss1"); } }

        /// <summary>
        /// Reverse of Agent1: every company whose Agent1 is this company.
        /// </summary>
        [Association("CompaniesReferencesCompanies")]
        public XPCollection<Companies> CompaniesCollection { get { return GetCollection<Companies>("CompaniesCollection"); } }

        /// <summary>
        /// Reverse of Agent2: every company whose Agent2 is this company.
        /// </summary>
        [Association("CompaniesReferencesCompanies1")]
        public XPCollection<Companies> CompaniesCollection1 { get { return GetCollection<Companies>("CompaniesCollection1"); } }

        /// <summary>
        /// The four numbered DeliveryDocuments collections pair with four separate Companies
        /// references in that class. One document can appear in several of them for the same
        /// company when more than one of its references points here.
        /// </summary>
        [Association("DeliveryDocumentsReferencesCompanies")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection { get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection"); } }

        [Association("DeliveryDocumentsReferencesCompanies1")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection1 { get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection1"); } }

        [Association("DeliveryDocumentsReferencesCompanies2")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection2 { get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection2"); } }

        [Association("DeliveryDocumentsReferencesCompanies3")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection3 { get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection3"); } }

        [Association("EntranceGoodsReferencesCompanies")]
        public XPCollection<EntranceGoods> EntranceGoodsCollection { get { return GetCollection<EntranceGoods>("EntranceGoodsCollection"); } }

        [Association("FidelityCardTypesReferencesCompanies")]
        public XPCollection<FidelityCardTypes> FidelityCardTypesCollection { get { return GetCollection<FidelityCardTypes>("FidelityCardTypesCollection"); } }

        /// <summary>
        /// Same pattern as DeliveryDocuments: four Invoices references, one collection for each.
        /// </summary>
        [Association("InvoicesReferencesCompanies")]
        public XPCollection<Invoices> InvoicesCollection { get { return GetCollection<Invoices>("InvoicesCollection"); } }

        [Association("InvoicesReferencesCompanies1")]
        public XPCollection<Invoices> InvoicesCollection1 { get { return GetCollection<Invoices>("InvoicesCollection1"); } }

        [Association("InvoicesReferencesCompanies2")]
        public XPCollection<Invoices> InvoicesCollection2 { get { return GetCollection<Invoices>("InvoicesCollection2"); } }

        [Association("InvoicesReferencesCompanies3")]
        public XPCollection<Invoices> InvoicesCollection3 { get { return GetCollection<Invoices>("InvoicesCollection3"); } }

        [Association("MovementsReferencesCompanies")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>("MovementsCollection"); } }

        [Association("MovementsReferencesCompanies1")]
        public XPCollection<Movements> MovementsCollection1 { get { return GetCollection<Movements>("MovementsCollection1"); } }

        /// <summary>
        /// Here the suffixes name the Orders reference each collection pairs with, instead of
        /// numbering them.
        /// </summary>
        [Association("OrdersReferencesCompanies_Create")]
        public XPCollection<Orders> OrdersCollection_Create { get { return GetCollection<Orders>("OrdersCollection_Create"); } }

        [Association("OrdersReferencesCompanies_Supplier")]
        public XPCollection<Orders> OrdersCollection_Supplier { get { return GetCollection<Orders>("OrdersCollection_Supplier"); } }

        [Association("PurchaseOrdersReferencesCompanies")]
        public XPCollection<PurchaseOrders> PurchaseOrdersCollection { get { return GetCollection<PurchaseOrders>("PurchaseOrdersCollection"); } }

        [Association("StoreOrdersReferencesCompanies")]
        public XPCollection<StoreOrders> StoreOrdersCollection { get { return GetCollection<StoreOrders>("StoreOrdersCollection"); } }

        [Association("StoresReferencesCompanies")]
        public XPCollection<Stores> StoresCollection { get { return GetCollection<Stores>("StoresCollection"); } }

        [Association("StoresReferencesCompanies1")]
        public XPCollection<Stores> StoresCollection1 { get { return GetCollection<Stores>("StoresCollection1"); } }

        [Association("OrderDetailsReferencesCompanies")]
        public XPCollection<OrderDetails> OrderDetailsCollection { get { return GetCollection<OrderDetails>("OrderDetailsCollection"); } }

        [Association("ProductsReferencesCompanies")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>("ProductsCollection"); } }

        /// <summary>
        /// Pairs with a Products reference, not with the integer CreateCompanyId above.
        /// </summary>
        [Association("ProductsReferencesCompanies_CreateCompanyId")]
        public XPCollection<Products> Products_CreateCompany { get { return GetCollection<Products>("Products_CreateCompany"); } }

        [Association("PaymentSchedulesReferencesCompanies")]
        public XPCollection<PaymentSchedules> PaymentSchedulesCollection { get { return GetCollection<PaymentSchedules>("PaymentSchedulesCollection"); } }

        [Association("PaymentSchedulesReferencesCompanies1")]
        public XPCollection<PaymentSchedules> PaymentSchedulesCollection1 { get { return GetCollection<PaymentSchedules>("PaymentSchedulesCollection1"); } }

        [Association("DefaultCausesReferencesCompanies")]
        public XPCollection<DefaultCauses> DefaultCausesCollection { get { return GetCollection<DefaultCauses>("DefaultCausesCollection"); } }

        [Association("DefaultCausesReferencesCompanies1")]
        public XPCollection<DefaultCauses> DefaultCausesCollection1 { get { return GetCollection<DefaultCauses>("DefaultCausesCollection1"); } }

        /// <summary>
        /// The two settings collections pair with a company reference and a sender company
        /// reference on HealthInsuranceSettings.
        /// </summary>
        [Association("HealthInsuranceSettingsCompanyId")]
        public XPCollection<HealthInsuranceSettings> HealthInsuranceSettingsCollection { get { return GetCollection<HealthInsuranceSettings>("HealthInsuranceSettingsCollection"); } }
        [Association("HealthInsuranceSettingsSenderCompanyId")]
        public XPCollection<HealthInsuranceSettings> HealthInsuranceSettingsCollection1 { get { return GetCollection<HealthInsuranceSettings>("HealthInsuranceSettingsCollection1"); } }

        [Association]
        public XPCollection<StoreLayouts> StoreLayoutsCollection { get { return GetCollection<StoreLayouts>("StoreLayoutsCollection"); } }

        [Association("CarriersReferencesCompanies")]
        public XPCollection<Carriers> CarriersCollection { get { return GetCollection<Carriers>("CarriersCollection"); } }

        [Association("PrescribersReferencesCompanies")]
        public XPCollection<Prescribers> PrescribersCollection { get { return GetCollection<Prescribers>("PrescribersCollection"); } }

        /// <summary>
        /// The two EICompaniesSenders collections pair with its company reference and its sender
        /// reference, so one company can appear on either side.
        /// </summary>
        [Association("CompaniesReferencesEICompaniesSenders_CompanyId")]
        public XPCollection<EICompaniesSenders> EICompaniesCollection { get { return GetCollection<EICompaniesSenders>("EICompaniesCollection"); } }

        [Association("CompaniesReferencesEICompaniesSenders_SenderCompanyId")]
        public XPCollection<EICompaniesSenders> EISendersCollection { get { return GetCollection<EICompaniesSenders>("EISendersCollection"); } }

        /// <summary>
        /// XPO requires this constructor. New companies and rows loaded from the database are both
        /// bound to the given session, and committing that session saves them.
        /// </summary>
        public Companies(Session session) : base(session) { }
        /// <summary>
        /// AfterConstruction runs only for objects created in code, not for those loaded from the
        /// database, so initial defaults belong here; this override sets none.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Lookup editors and lists show this text. A company with no name yields null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// The numbered pair follows the same rule: each pairs with a separate Companies reference
        /// on BuyerPlans.
        /// </summary>
        [Association("BuyerPlansReferencesCompanies")]
        public XPCollection<BuyerPlans> BuyerPlansCollection { get { return GetCollection<BuyerPlans>("BuyerPlansCollection"); } }

        [Association("BuyerPlansReferencesCompanies1")]
        public XPCollection<BuyerPlans> BuyerPlansCollection1 { get { return GetCollection<BuyerPlans>("BuyerPlansCollection1"); } }

        [Association("ProductSuppliersReferencesCompanies")]
        public XPCollection<ProductSuppliers> ProductSuppliersCollection { get { return GetCollection<ProductSuppliers>("ProductSuppliersCollection"); } }
        /// <summary>
        /// The chart-of-accounts, cost center, report template and subtotal collections each pair
        /// with a Companies reference in the matching COAN class.
        /// </summary>
        [Association("ChartOfAccountsReferencesCompanies")]
        public XPCollection<COANChartOfAccounts> ChartOfAccountsCollection { get { return GetCollection<COANChartOfAccounts>("ChartOfAccountsCollection"); } }
        [Association("CostRevenueCentersReferencesCompanies")]
        public XPCollection<COANCostRevenueCenters> CostRevenueCentersCollection { get { return GetCollection<COANCostRevenueCenters>("CostRevenueCentersCollection"); } }
        [Association("COANReportTemplatesReferencesCompanies")]
        public XPCollection<COANReportTemplates> COANReportTemplatesCollection { get { return GetCollection<COANReportTemplates>("COANReportTemplatesCollection"); } }
        [Association("COANSubtotalsReferencesCompanies")]
        public XPCollection<COANSubtotals> COANSubtotalsCollection { get { return GetCollection<COANSubtotals>("COANSubtotalsCollection"); } }
        [Association("InvoiceNumberRulesReferencesCompanies")]
        public XPCollection<InvoiceNumberRules> InvoiceNumberRulesCollection { get { return GetCollection<InvoiceNumberRules>("InvoiceNumberRulesCollection"); } }

        [Association("SeasonPlanningProductsReferencesCompanies")]
        public XPCollection<SeasonPlanningProducts> SeasonPlanningProductsCollection { get { return GetCollection<SeasonPlanningProducts>("SeasonPlanningProductsCollection"); } }

        [Association("PromotionsReferencesCompanies")]
        public XPCollection<Promotions> PromotionsCollection { get { return GetCollection<Promotions>("PromotionsCollection"); } }
    }
}
