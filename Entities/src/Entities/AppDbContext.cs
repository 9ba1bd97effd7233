/*
 * Opens an Entity Framework Core session over the application's database, exposing one queryable,
 * trackable set per entity type from the Entities.Entities namespace. Callers build the context
 * with options that already carry the database provider and connection. They then query or change
 * rows through the sets, and persist changes with SaveChanges. Every set is a virtual
 * auto-property that the base DbContext fills in when it is constructed, so none is assigned here.
 * A single instance keeps one change tracker shared by all its sets and must not be used by
 * several threads at once.
 */
using Entities.Entities;
using Microsoft.EntityFrameworkCore;

namespace Entities;

public partial class AppDbContext : DbContext
{
    /// <summary>
    /// All provider and connection settings arrive through options, usually registered with
    /// AddDbContext in the dependency container. The constructor only forwards them to the base
    /// class, so an instance built with empty options has no database to talk to and fails on its
    /// first query.
    /// </summary>
    public AppDbContext(DbContextOptions<AppDbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// The base DbContext constructor finds each public DbSet property that has a setter and
    /// assigns it a live set, which is why the setters exist and why these properties are never
    /// null after construction. Being virtual, any set can be overridden by a mocking library in
    /// tests.
    /// </summary>
    public virtual DbSet<AccountBalance> AccountBalances { get; set; }

    public virtual DbSet<AccountType> AccountTypes { get; set; }

    public virtual DbSet<AccountantKey> AccountantKeys { get; set; }

    public virtual DbSet<AccountantKeysCategory> AccountantKeysCategories { get; set; }

    public virtual DbSet<AccountantRegistration> AccountantRegistrations { get; set; }

    public virtual DbSet<AccountantStoreKey> AccountantStoreKeys { get; set; }

    public virtual DbSet<AgeRange> AgeRanges { get; set; }

    public virtual DbSet<Agent> Agents { get; set; }

    public virtual DbSet<AlertType> AlertTypes { get; set; }

    public virtual DbSet<AlternativeAddress> AlternativeAddresses { get; set; }

    public virtual DbSet<Analysis> Analyses { get; set; }

    /// <summary>
    /// By EF Core convention a set's property name, here Aposlogs, becomes the default table name
    /// unless the entity's mapping sets another. Renaming such a property without an explicit table
    /// mapping therefore changes the table the queries target.
    /// </summary>
    public virtual DbSet<Aposlog> Aposlogs { get; set; }

    public virtual DbSet<ApplicationLog> ApplicationLogs { get; set; }

    public virtual DbSet<Appointment> Appointments { get; set; }

    public virtual DbSet<Area> Areas { get; set; }

    public virtual DbSet<Attachment> Attachments { get; set; }

    public virtual DbSet<AttachmentType> AttachmentTypes { get; set; }

    public virtual DbSet<Authorization> Authorizations { get; set; }

    public virtual DbSet<AuthorizationRequest> AuthorizationRequests { get; set; }

    /// <summary>
    /// The entity and property names keep the casing the code gives them (B2bpriceList,
    /// B2bpriceLists). Code that refers to them by string, such as raw SQL or reflection, must use
    /// exactly this spelling.
    /// </summary>
    public virtual DbSet<B2bpriceList> B2bpriceLists { get; set; }

    public virtual DbSet<B2bpriceListDetail> B2bpriceListDetails { get; set; }

    public virtual DbSet<B2cpriceList> B2cpriceLists { get; set; }

    public virtual DbSet<Bank> Banks { get; set; }

    public virtual DbSet<BankDeposit> BankDeposits { get; set; }

    public virtual DbSet<BarcodeType> BarcodeTypes { get; set; }

    public virtual DbSet<Bay> Bays { get; set; }

    public virtual DbSet<Box> Boxes { get; set; }

    public virtual DbSet<BoxDetail> BoxDetails { get; set; }

    public virtual DbSet<BuyerPlan> BuyerPlans { get; set; }

    public virtual DbSet<BuyerPlanColor> BuyerPlanColors { get; set; }

    public virtual DbSet<BuyerPlanDetail> BuyerPlanDetails { get; set; }

    public virtual DbSet<BuyerPlanImage> BuyerPlanImages { get; set; }

    public virtual DbSet<BuyerPlanProduct> BuyerPlanProducts { get; set; }

    public virtual DbSet<BuyerPlanSize> BuyerPlanSizes { get; set; }

    public virtual DbSet<BuyerPlanStore> BuyerPlanStores { get; set; }

    public virtual DbSet<BuyerPlanStyle> BuyerPlanStyles { get; set; }

    public virtual DbSet<Carrier> Carriers { get; set; }

    public virtual DbSet<CashRegister> CashRegisters { get; set; }

    public virtual DbSet<Cause> Causes { get; set; }

    public virtual DbSet<CauseGroup> CauseGroups { get; set; }

    public virtual DbSet<City> Cities { get; set; }

    public virtual DbSet<Client> Clients { get; set; }

    public virtual DbSet<ClientCustomization> ClientCustomizations { get; set; }

    /// <summary>
    /// Queries written against a set such as ClientOrders stay unexecuted until they are
    /// enumerated, for example with ToList or FirstOrDefault. Only then does EF Core translate the
    /// LINQ expression to SQL and run it. Building the same query twice with no enumeration runs
    /// nothing.
    /// </summary>
    public virtual DbSet<ClientOrder> ClientOrders { get; set; }

    /// <summary>
    /// Entities read through any set are tracked by this context's single change tracker. Editing a
    /// tracked row loaded from ClientOrderRows and then calling SaveChanges on the same instance
    /// writes the edit, without calling Update.
    /// </summary>
    public virtual DbSet<ClientOrderRow> ClientOrderRows { get; set; }

    public virtual DbSet<ClientResource> ClientResources { get; set; }

    public virtual DbSet<ClinicalParameter> ClinicalParameters { get; set; }

    public virtual DbSet<ClinicalStatus> ClinicalStatuses { get; set; }

    public virtual DbSet<Cluster> Clusters { get; set; }

    public virtual DbSet<ClusterCategory> ClusterCategories { get; set; }

    public virtual DbSet<ClusterIndex> ClusterIndexes { get; set; }

    public virtual DbSet<CoanaccountLink> CoanaccountLinks { get; set; }

    public virtual DbSet<CoanaccountingMovement> CoanaccountingMovements { get; set; }

    public virtual DbSet<CoanchartOfAccount> CoanchartOfAccounts { get; set; }

    public virtual DbSet<CoancostRevenueCenter> CoancostRevenueCenters { get; set; }

    public virtual DbSet<CoancostRevenueCenterLink> CoancostRevenueCenterLinks { get; set; }

    public virtual DbSet<CoanreportTemplate> CoanreportTemplates { get; set; }

    public virtual DbSet<CoanreportTemplateDetail> CoanreportTemplateDetails { get; set; }

    public virtual DbSet<Coansubtotal> Coansubtotals { get; set; }

    public virtual DbSet<Color> Colors { get; set; }

    public virtual DbSet<ColorGroup> ColorGroups { get; set; }

    public virtual DbSet<Company> Companies { get; set; }

    public virtual DbSet<CompanyType> CompanyTypes { get; set; }

    public virtual DbSet<Composition> Compositions { get; set; }

    public virtual DbSet<Contact> Contacts { get; set; }

    public virtual DbSet<ContactCluster> ContactClusters { get; set; }

    public virtual DbSet<ContactClusterDetail> ContactClusterDetails { get; set; }

    public virtual DbSet<ContactCriteria> ContactCriterias { get; set; }

    /// <summary>
    /// The entity type is singular ContactFormDatum while the set is ContactFormData, so the type
    /// name and the property name differ by more than a trailing s; search for both when tracing
    /// usage.
    /// </summary>
    public virtual DbSet<ContactFormDatum> ContactFormData { get; set; }

    public virtual DbSet<ContactLink> ContactLinks { get; set; }

    public virtual DbSet<ContactType> ContactTypes { get; set; }

    public virtual DbSet<Country> Countries { get; set; }

    public virtual DbSet<CountryVat> CountryVats { get; set; }

    public virtual DbSet<CountryVatRule> CountryVatRules { get; set; }

    public virtual DbSet<CrossTable> CrossTables { get; set; }

    public virtual DbSet<CurrenciesRate> CurrenciesRates { get; set; }

    public virtual DbSet<Currency> Currencies { get; set; }

    public virtual DbSet<CurrencyDivision> CurrencyDivisions { get; set; }

    public virtual DbSet<CustomResource> CustomResources { get; set; }

    public virtual DbSet<CustomsCode> CustomsCodes { get; set; }

    public virtual DbSet<DailySale> DailySales { get; set; }

    public virtual DbSet<DashboardProductsFlat> DashboardProductsFlats { get; set; }

    public virtual DbSet<DefaultCause> DefaultCauses { get; set; }

    public virtual DbSet<DeleteProduct> DeleteProducts { get; set; }

    /// <summary>
    /// Calling Remove on an entity from a set only marks it Deleted in the change tracker; the
    /// DELETE statement is issued at the next SaveChanges, alongside all other pending inserts and
    /// updates.
    /// </summary>
    public virtual DbSet<DeletedMovement> DeletedMovements { get; set; }

    public virtual DbSet<DeletedProduct> DeletedProducts { get; set; }

    public virtual DbSet<DeletedRecord> DeletedRecords { get; set; }

    public virtual DbSet<DeliveryCause> DeliveryCauses { get; set; }

    public virtual DbSet<DeliveryDocument> DeliveryDocuments { get; set; }

    public virtual DbSet<DeliveryDocumentDetail> DeliveryDocumentDetails { get; set; }

    public virtual DbSet<DeliveryDocumentSn> DeliveryDocumentSns { get; set; }

    public virtual DbSet<DeviceActivation> DeviceActivations { get; set; }

    public virtual DbSet<DiningTable> DiningTables { get; set; }

    public virtual DbSet<DiningTableLocation> DiningTableLocations { get; set; }

    public virtual DbSet<DiningTablesLog> DiningTablesLogs { get; set; }

    public virtual DbSet<DiscountCause> DiscountCauses { get; set; }

    public virtual DbSet<Distribution> Distributions { get; set; }

    public virtual DbSet<DistributionDetail> DistributionDetails { get; set; }

    public virtual DbSet<EicompaniesSender> EicompaniesSenders { get; set; }

    public virtual DbSet<EntranceGood> EntranceGoods { get; set; }

    public virtual DbSet<EntranceGoodsDistribution> EntranceGoodsDistributions { get; set; }

    public virtual DbSet<EntranceGoodsOrderDetail> EntranceGoodsOrderDetails { get; set; }

    public virtual DbSet<EntranceGoodsOrderSn> EntranceGoodsOrderSns { get; set; }

    public virtual DbSet<Event> Events { get; set; }

    /// <summary>
    /// As with ContactFormData, the set name ExportData pairs with the singular entity type
    /// ExportDatum.
    /// </summary>
    public virtual DbSet<ExportDatum> ExportData { get; set; }

    public virtual DbSet<FamilyAttribute> FamilyAttributes { get; set; }

    public virtual DbSet<FamilyAttributeGroup> FamilyAttributeGroups { get; set; }

    public virtual DbSet<Feature> Features { get; set; }

    public virtual DbSet<FeatureValue> FeatureValues { get; set; }

    public virtual DbSet<FidelityCard> FidelityCards { get; set; }

    public virtual DbSet<FidelityCardType> FidelityCardTypes { get; set; }

    public virtual DbSet<FidelityRedemptionRule> FidelityRedemptionRules { get; set; }

    public virtual DbSet<FidelityRedemptionType> FidelityRedemptionTypes { get; set; }

    public virtual DbSet<FidelityTransaction> FidelityTransactions { get; set; }

    public virtual DbSet<FiscalDayClose> FiscalDayCloses { get; set; }

    public virtual DbSet<FiscalDayCloseVat> FiscalDayCloseVats { get; set; }

    public virtual DbSet<FiscalDayCurrencyDivision> FiscalDayCurrencyDivisions { get; set; }

    public virtual DbSet<FiscalExpenseType> FiscalExpenseTypes { get; set; }

    public virtual DbSet<GoodsAppearance> GoodsAppearances { get; set; }

    public virtual DbSet<HealthInsuranceReceipt> HealthInsuranceReceipts { get; set; }

    public virtual DbSet<HealthInsuranceSetting> HealthInsuranceSettings { get; set; }

    public virtual DbSet<ImportContact> ImportContacts { get; set; }

    public virtual DbSet<ImportProductsSupplier> ImportProductsSuppliers { get; set; }

    public virtual DbSet<IntegrationTimestamp> IntegrationTimestamps { get; set; }

    /// <summary>
    /// Find on a set such as Inventories first looks among entities this context already tracks
    /// with that key and queries the database only when none is found. It returns null when no row
    /// matches.
    /// </summary>
    public virtual DbSet<Inventory> Inventories { get; set; }

    public virtual DbSet<InventoryContainer> InventoryContainers { get; set; }

    public virtual DbSet<InventoryDetail> InventoryDetails { get; set; }

    public virtual DbSet<Invoice> Invoices { get; set; }

    public virtual DbSet<InvoiceDetail> InvoiceDetails { get; set; }

    public virtual DbSet<InvoiceNumberRule> InvoiceNumberRules { get; set; }

    public virtual DbSet<Iposstore> Iposstores { get; set; }

    public virtual DbSet<ItemTemplate> ItemTemplates { get; set; }

    public virtual DbSet<ItemTemplateDetail> ItemTemplateDetails { get; set; }

    public virtual DbSet<ItemTemplateRowType> ItemTemplateRowTypes { get; set; }

    public virtual DbSet<Job> Jobs { get; set; }

    public virtual DbSet<JobContainer> JobContainers { get; set; }

    public virtual DbSet<JobDetail> JobDetails { get; set; }

    public virtual DbSet<JobResult> JobResults { get; set; }

    public virtual DbSet<Keratometry> Keratometries { get; set; }

    public virtual DbSet<KpiDefinition> KpiDefinitions { get; set; }

    public virtual DbSet<KpiHistoryItem> KpiHistoryItems { get; set; }

    public virtual DbSet<KpiInstance> KpiInstances { get; set; }

    public virtual DbSet<KpiScorecard> KpiScorecards { get; set; }

    /// <summary>
    /// The property name repeats the long entity name with a trailing s, following the same pattern
    /// as every other set in the class, even where the result reads awkwardly.
    /// </summary>
    public virtual DbSet<KpiScorecardScorecardsKpiInstanceIndicator> KpiScorecardScorecardsKpiInstanceIndicators { get; set; }

    public virtual DbSet<Label> Labels { get; set; }

    public virtual DbSet<LabelType> LabelTypes { get; set; }

    public virtual DbSet<LabelsArticlesBarcode> LabelsArticlesBarcodes { get; set; }

    public virtual DbSet<Lane> Lanes { get; set; }

    public virtual DbSet<Language> Languages { get; set; }

    public virtual DbSet<Layout> Layouts { get; set; }

    public virtual DbSet<LensPriceRange> LensPriceRanges { get; set; }

    public virtual DbSet<LensStockCombination> LensStockCombinations { get; set; }

    public virtual DbSet<License> Licenses { get; set; }

    public virtual DbSet<Linkage> Linkages { get; set; }

    public virtual DbSet<LocalDbAggregate> LocalDbAggregates { get; set; }

    public virtual DbSet<LocalVoucher> LocalVouchers { get; set; }

    public virtual DbSet<LocalVoucherMovement> LocalVoucherMovements { get; set; }

    public virtual DbSet<Location> Locations { get; set; }

    public virtual DbSet<LockedDocument> LockedDocuments { get; set; }

    public virtual DbSet<Manufacture> Manufactures { get; set; }

    public virtual DbSet<ManufactureProduct> ManufactureProducts { get; set; }

    public virtual DbSet<ManufactureStyle> ManufactureStyles { get; set; }

    public virtual DbSet<Material> Materials { get; set; }

    public virtual DbSet<ModuleInfo> ModuleInfos { get; set; }

    public virtual DbSet<MoneyMovement> MoneyMovements { get; set; }

    public virtual DbSet<MoneyMovementType> MoneyMovementTypes { get; set; }

    /// <summary>
    /// For read-only listings, adding AsNoTracking to a query on a set such as Movements skips the
    /// change tracker. That lowers memory use, but changes to the returned objects are then ignored
    /// by SaveChanges.
    /// </summary>
    public virtual DbSet<Movement> Movements { get; set; }

    public virtual DbSet<MovementAggregate> MovementAggregates { get; set; }

    public virtual DbSet<MovementDiscount> MovementDiscounts { get; set; }

    public virtual DbSet<MovementSn> MovementSns { get; set; }

    /// <summary>
    /// Adding an entity to a set, for instance MovementsToDownloads.Add(item), only marks it Added.
    /// The INSERT happens at SaveChanges, which by default wraps all pending changes from every set
    /// in one transaction when the provider supports it.
    /// </summary>
    public virtual DbSet<MovementsToDownload> MovementsToDownloads { get; set; }

    public virtual DbSet<MultimarcaProductMatchSync> MultimarcaProductMatchSyncs { get; set; }

    public virtual DbSet<Notification> Notifications { get; set; }

    public virtual DbSet<Optometry> Optometries { get; set; }

    public virtual DbSet<Order> Orders { get; set; }

    public virtual DbSet<OrderAction> OrderActions { get; set; }

    public virtual DbSet<OrderActionDetail> OrderActionDetails { get; set; }

    public virtual DbSet<OrderDetail> OrderDetails { get; set; }

    public virtual DbSet<OrderDetailCustomization> OrderDetailCustomizations { get; set; }

    public virtual DbSet<OrderDetailDiscount> OrderDetailDiscounts { get; set; }

    public virtual DbSet<OrderDetailGlass> OrderDetailGlasses { get; set; }

    public virtual DbSet<OrderType> OrderTypes { get; set; }

    public virtual DbSet<OriginCountry> OriginCountries { get; set; }

    public virtual DbSet<PackageAppearance> PackageAppearances { get; set; }

    public virtual DbSet<PaymentSchedule> PaymentSchedules { get; set; }

    public virtual DbSet<PaymentType> PaymentTypes { get; set; }

    public virtual DbSet<PickingListReservation> PickingListReservations { get; set; }

    public virtual DbSet<PosPaymentType> PosPaymentTypes { get; set; }

    public virtual DbSet<PreparationZone> PreparationZones { get; set; }

    public virtual DbSet<Prescriber> Prescribers { get; set; }

    public virtual DbSet<PrestashopOrder> PrestashopOrders { get; set; }

    public virtual DbSet<PriceList> PriceLists { get; set; }

    public virtual DbSet<PriceListChange> PriceListChanges { get; set; }

    public virtual DbSet<PriceListsDetail> PriceListsDetails { get; set; }

    public virtual DbSet<PriceRule> PriceRules { get; set; }

    public virtual DbSet<Producer> Producers { get; set; }

    public virtual DbSet<ProducerLine> ProducerLines { get; set; }

    public virtual DbSet<ProducerLinesToDownload> ProducerLinesToDownloads { get; set; }

    public virtual DbSet<ProducerType> ProducerTypes { get; set; }

    /// <summary>
    /// Related entities are not loaded with a Products query unless the query asks for them, for
    /// example with Include. Navigation properties on results otherwise stay empty or null unless
    /// some other loading mechanism is configured.
    /// </summary>
    public virtual DbSet<Product> Products { get; set; }

    /// <summary>
    /// The numeric suffix is part of the entity type names ProductAttributes0 and
    /// ProductAttributes1, and the set names simply append an s, giving ProductAttributes0s and
    /// ProductAttributes1s.
    /// </summary>
    public virtual DbSet<ProductAttributes0> ProductAttributes0s { get; set; }

    /// <summary>
    /// As the last set declared, ProductAttributes1s follows the same rule as the rest: it is
    /// created by the base constructor and shares this instance's change tracker and connection
    /// with every other set.
    /// </summary>
    public virtual DbSet<ProductAttributes1> ProductAttributes1s { get; set; }
}
