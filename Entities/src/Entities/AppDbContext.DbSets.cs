/*
 * Gives the application's Entity Framework Core context one typed DbSet property per entity type,
 * covering product catalogue, containers, promotions, purchasing, receipts, reports, sales
 * aggregates, seasons, security, stock, stores, vouchers and work tables. Each property is where
 * LINQ queries against that entity start, and where instances are added, attached or removed; the
 * context tracks them until SaveChanges writes them. The base DbContext constructor finds public
 * settable DbSet properties and assigns them, so callers use the sets without creating them. The
 * properties hold no logic of their own.
 */
using Entities.Entities;
using Microsoft.EntityFrameworkCore;

namespace Entities;

public partial class AppDbContext : DbContext
{

    /// <summary>
    /// Each numbered ProductAttributes type is a separate entity with its own set. A query on one
    /// of them never returns rows of another, so combining them takes separate queries or an
    /// explicit join.
    /// </summary>
    public virtual DbSet<ProductAttributes2> ProductAttributes2s { get; set; }

    public virtual DbSet<ProductAttributes3> ProductAttributes3s { get; set; }

    public virtual DbSet<ProductAttributes4> ProductAttributes4s { get; set; }

    public virtual DbSet<ProductAttributes5> ProductAttributes5s { get; set; }

    public virtual DbSet<ProductAttributes6> ProductAttributes6s { get; set; }

    public virtual DbSet<ProductAttributes7> ProductAttributes7s { get; set; }

    public virtual DbSet<ProductAttributes8> ProductAttributes8s { get; set; }

    public virtual DbSet<ProductAttributes9> ProductAttributes9s { get; set; }

    /// <summary>
    /// These properties are virtual, so a derived context or test double can override the getter.
    /// The setter is public because DbContext assigns it during construction. Reassigning it later
    /// changes what every caller of this context reads.
    /// </summary>
    public virtual DbSet<ProductBox> ProductBoxes { get; set; }

    public virtual DbSet<ProductBoxStyle> ProductBoxStyles { get; set; }

    public virtual DbSet<ProductContainer> ProductContainers { get; set; }

    public virtual DbSet<ProductContainerDetail> ProductContainerDetails { get; set; }

    public virtual DbSet<ProductContainerType> ProductContainerTypes { get; set; }

    /// <summary>
    /// By EF Core convention, the default table name comes from the property name, not the type
    /// name, unless the model maps the entity to a named table. ProductContainersSn therefore
    /// defaults to a table named ProductContainersSns. Renaming a property can change the table it
    /// maps to.
    /// </summary>
    public virtual DbSet<ProductContainersSn> ProductContainersSns { get; set; }

    public virtual DbSet<ProductContainersUsageHistory> ProductContainersUsageHistories { get; set; }

    public virtual DbSet<ProductConversion> ProductConversions { get; set; }

    public virtual DbSet<ProductFamily> ProductFamilies { get; set; }

    public virtual DbSet<ProductFamilyAttribute> ProductFamilyAttributes { get; set; }

    public virtual DbSet<ProductFeature> ProductFeatures { get; set; }

    public virtual DbSet<ProductGroup> ProductGroups { get; set; }

    public virtual DbSet<ProductImage> ProductImages { get; set; }

    public virtual DbSet<ProductMonthlyStock> ProductMonthlyStocks { get; set; }

    public virtual DbSet<ProductPromotionTypeExclusion> ProductPromotionTypeExclusions { get; set; }

    public virtual DbSet<ProductSubfamily> ProductSubfamilies { get; set; }

    public virtual DbSet<ProductSupplier> ProductSuppliers { get; set; }

    public virtual DbSet<ProductType> ProductTypes { get; set; }

    /// <summary>
    /// The property is Progressives while the entity type is Progressife. Queries name the
    /// property, code that creates instances names the type, and the convention table name follows
    /// the property.
    /// </summary>
    public virtual DbSet<Progressife> Progressives { get; set; }

    public virtual DbSet<Promotion> Promotions { get; set; }

    public virtual DbSet<PromotionDetail> PromotionDetails { get; set; }

    public virtual DbSet<PromotionDetailsExcluded> PromotionDetailsExcludeds { get; set; }

    public virtual DbSet<PromotionStore> PromotionStores { get; set; }

    public virtual DbSet<PromotionType> PromotionTypes { get; set; }

    public virtual DbSet<PromotionsCumulability> PromotionsCumulabilities { get; set; }

    public virtual DbSet<Prospect> Prospects { get; set; }

    public virtual DbSet<PurchaseOrder> PurchaseOrders { get; set; }

    public virtual DbSet<PurchaseOrderProduct> PurchaseOrderProducts { get; set; }

    public virtual DbSet<PurchaseOrderState> PurchaseOrderStates { get; set; }

    public virtual DbSet<PurchaseOrderStyle> PurchaseOrderStyles { get; set; }

    public virtual DbSet<PurchaseOrderType> PurchaseOrderTypes { get; set; }

    public virtual DbSet<PurchasePlan> PurchasePlans { get; set; }

    public virtual DbSet<PurchasePlanDetail> PurchasePlanDetails { get; set; }

    public virtual DbSet<PurchasePlanFormula> PurchasePlanFormulas { get; set; }

    /// <summary>
    /// Querying Receipts loads only receipt rows. ReceiptDiscounts and ReceiptPayments rows come
    /// along only if the query requests them with Include or if lazy loading is enabled.
    /// </summary>
    public virtual DbSet<Receipt> Receipts { get; set; }

    public virtual DbSet<ReceiptDiscount> ReceiptDiscounts { get; set; }

    public virtual DbSet<ReceiptPayment> ReceiptPayments { get; set; }

    public virtual DbSet<ReorderPoint> ReorderPoints { get; set; }

    public virtual DbSet<Report> Reports { get; set; }

    public virtual DbSet<ReportColumn> ReportColumns { get; set; }

    public virtual DbSet<ReportParameter> ReportParameters { get; set; }

    public virtual DbSet<ReportSubscription> ReportSubscriptions { get; set; }

    public virtual DbSet<ReportSubscriptionsParameter> ReportSubscriptionsParameters { get; set; }

    public virtual DbSet<Resource> Resources { get; set; }

    public virtual DbSet<ReturnProductReason> ReturnProductReasons { get; set; }

    /// <summary>
    /// A query composed on a set is only a description until it is enumerated or a terminal
    /// operator such as ToList or FirstAsync runs. Filters added before that point are translated
    /// into the SQL sent to the database.
    /// </summary>
    public virtual DbSet<RfcashBoxCommandsQueue> RfcashBoxCommandsQueues { get; set; }

    public virtual DbSet<RfcashBoxReading> RfcashBoxReadings { get; set; }

    public virtual DbSet<RfcashBoxSession> RfcashBoxSessions { get; set; }

    /// <summary>
    /// Find on a set first checks the context's tracked instances for a matching key and queries
    /// the database only when none is found. Two calls to Sales.Find with the same key on one
    /// context instance reach the database at most once if the first call found the row.
    /// </summary>
    public virtual DbSet<Sale> Sales { get; set; }

    public virtual DbSet<SaleTarget> SaleTargets { get; set; }

    public virtual DbSet<SalesPaymentPerDay> SalesPaymentPerDays { get; set; }

    public virtual DbSet<SalesPerDay> SalesPerDays { get; set; }

    public virtual DbSet<SalesPerHour> SalesPerHours { get; set; }

    public virtual DbSet<SalesPerProductDay> SalesPerProductDays { get; set; }

    public virtual DbSet<SalesPerSingleProductDay> SalesPerSingleProductDays { get; set; }

    public virtual DbSet<Season> Seasons { get; set; }

    public virtual DbSet<SeasonPlanning> SeasonPlannings { get; set; }

    public virtual DbSet<SeasonPlanningProduct> SeasonPlanningProducts { get; set; }

    public virtual DbSet<SeasonPlanningProductsStoreCluster> SeasonPlanningProductsStoreClusters { get; set; }

    public virtual DbSet<SeasonWeekTarget> SeasonWeekTargets { get; set; }

    public virtual DbSet<Seasonality> Seasonalities { get; set; }

    /// <summary>
    /// Adding or changing rows in these permission sets has no effect on the database until
    /// SaveChanges runs. That call writes all pending changes across every set of this context in
    /// one transaction.
    /// </summary>
    public virtual DbSet<SecuritySystemMemberPermissionsObject> SecuritySystemMemberPermissionsObjects { get; set; }

    public virtual DbSet<SecuritySystemObjectPermissionsObject> SecuritySystemObjectPermissionsObjects { get; set; }

    public virtual DbSet<SecuritySystemPermission> SecuritySystemPermissions { get; set; }

    public virtual DbSet<SecuritySystemPermissionsCategory> SecuritySystemPermissionsCategories { get; set; }

    public virtual DbSet<SecuritySystemRole> SecuritySystemRoles { get; set; }

    /// <summary>
    /// This property is the entity type name plus an s. Code that queries the set depends on that
    /// exact name, so renaming it also changes the convention table name.
    /// </summary>
    public virtual DbSet<SecuritySystemRoleParentRolesSecuritySystemRoleChildRole> SecuritySystemRoleParentRolesSecuritySystemRoleChildRoles { get; set; }

    public virtual DbSet<SecuritySystemRolePermission> SecuritySystemRolePermissions { get; set; }

    public virtual DbSet<SecuritySystemTypePermissionsObject> SecuritySystemTypePermissionsObjects { get; set; }

    public virtual DbSet<SecuritySystemUser> SecuritySystemUsers { get; set; }

    public virtual DbSet<SecuritySystemUserAttribute> SecuritySystemUserAttributes { get; set; }

    public virtual DbSet<SecuritySystemUserUsersSecuritySystemRoleRole> SecuritySystemUserUsersSecuritySystemRoleRoles { get; set; }

    public virtual DbSet<SecuritySystemUserUsersStore> SecuritySystemUserUsersStores { get; set; }

    public virtual DbSet<Session> Sessions { get; set; }

    public virtual DbSet<SharedContact> SharedContacts { get; set; }

    public virtual DbSet<Size> Sizes { get; set; }

    public virtual DbSet<SizeClass> SizeClasses { get; set; }

    /// <summary>
    /// Tracking queries keep returned instances attached. A later query for the same key on the
    /// same context returns that same object with any in-memory edits, not fresh database values.
    /// Use AsNoTracking when a fresh, detached copy is needed.
    /// </summary>
    public virtual DbSet<Stock> Stocks { get; set; }

    public virtual DbSet<StockAdjustment> StockAdjustments { get; set; }

    public virtual DbSet<StockProduct> StockProducts { get; set; }

    public virtual DbSet<StockReport> StockReports { get; set; }

    public virtual DbSet<Store> Stores { get; set; }

    public virtual DbSet<StoreBrand> StoreBrands { get; set; }

    public virtual DbSet<StoreCluster> StoreClusters { get; set; }

    public virtual DbSet<StoreClusterBudget> StoreClusterBudgets { get; set; }

    public virtual DbSet<StoreClusterCapacitiesAggregate> StoreClusterCapacitiesAggregates { get; set; }

    public virtual DbSet<StoreClusterCapacity> StoreClusterCapacities { get; set; }

    public virtual DbSet<StoreClusterDetail> StoreClusterDetails { get; set; }

    public virtual DbSet<StoreDayClose> StoreDayCloses { get; set; }

    public virtual DbSet<StoreDayCloseVat> StoreDayCloseVats { get; set; }

    public virtual DbSet<StoreExpense> StoreExpenses { get; set; }

    public virtual DbSet<StoreLayout> StoreLayouts { get; set; }

    public virtual DbSet<StoreMonthClose> StoreMonthCloses { get; set; }

    /// <summary>
    /// Remove on StoreOrders marks the order as Deleted, and SaveChanges issues the delete. What
    /// happens to related StoreOrderDetails rows depends on how the relationship is configured.
    /// </summary>
    public virtual DbSet<StoreOrder> StoreOrders { get; set; }

    public virtual DbSet<StoreOrderDetail> StoreOrderDetails { get; set; }

    public virtual DbSet<StoreOrderDetailsExport> StoreOrderDetailsExports { get; set; }

    public virtual DbSet<StoreProducerLine> StoreProducerLines { get; set; }

    public virtual DbSet<StoreSetup> StoreSetups { get; set; }

    public virtual DbSet<StoreStyleBarcode> StoreStyleBarcodes { get; set; }

    public virtual DbSet<StoreVisitor> StoreVisitors { get; set; }

    public virtual DbSet<StoreWarehouse> StoreWarehouses { get; set; }

    public virtual DbSet<StoreYearClose> StoreYearCloses { get; set; }

    public virtual DbSet<StoresCapacity> StoresCapacities { get; set; }

    public virtual DbSet<Style> Styles { get; set; }

    public virtual DbSet<StyleAttribute> StyleAttributes { get; set; }

    public virtual DbSet<StyleBarcode> StyleBarcodes { get; set; }

    public virtual DbSet<SuspendedReceipt> SuspendedReceipts { get; set; }

    public virtual DbSet<SuspendedReceiptRow> SuspendedReceiptRows { get; set; }

    public virtual DbSet<SyncStore> SyncStores { get; set; }

    public virtual DbSet<TableUpdate> TableUpdates { get; set; }

    public virtual DbSet<Theme> Themes { get; set; }

    public virtual DbSet<TileMenuCategory> TileMenuCategories { get; set; }

    public virtual DbSet<TileMenuStyle> TileMenuStyles { get; set; }

    /// <summary>
    /// All these sets share the context's single change tracker. Running two operations at once on
    /// one context instance, even on different sets, is not supported.
    /// </summary>
    public virtual DbSet<Time> Times { get; set; }

    public virtual DbSet<TransactionsSignature> TransactionsSignatures { get; set; }

    public virtual DbSet<TransferedOrderDetail> TransferedOrderDetails { get; set; }

    public virtual DbSet<Translation> Translations { get; set; }

    public virtual DbSet<TrialLense> TrialLenses { get; set; }

    public virtual DbSet<UnitsOfMeasure> UnitsOfMeasures { get; set; }

    public virtual DbSet<UpdateCommand> UpdateCommands { get; set; }

    public virtual DbSet<UpdateCommandStore> UpdateCommandStores { get; set; }

    public virtual DbSet<Vat> Vats { get; set; }

    public virtual DbSet<Voucher> Vouchers { get; set; }

    public virtual DbSet<VoucherGenerator> VoucherGenerators { get; set; }

    public virtual DbSet<VoucherMovement> VoucherMovements { get; set; }

    public virtual DbSet<WarehouseType> WarehouseTypes { get; set; }

    public virtual DbSet<WeekStoreSubfamilyStock> WeekStoreSubfamilyStocks { get; set; }

    public virtual DbSet<WorkFidelityPoint> WorkFidelityPoints { get; set; }

    public virtual DbSet<WorkFilteredContact> WorkFilteredContacts { get; set; }

    public virtual DbSet<WorkFilteredProduct> WorkFilteredProducts { get; set; }

    /// <summary>
    /// Add marks an instance as Added, and SaveChanges inserts it. When the database generates the
    /// key, the value appears on the instance only after SaveChanges completes.
    /// </summary>
    public virtual DbSet<WorkImportProduct> WorkImportProducts { get; set; }

    public virtual DbSet<WorkPaymentDetail> WorkPaymentDetails { get; set; }

    public virtual DbSet<WorkPreparedContact> WorkPreparedContacts { get; set; }

    public virtual DbSet<WorkReceiptDiscount> WorkReceiptDiscounts { get; set; }

    public virtual DbSet<WorkReceiptRow> WorkReceiptRows { get; set; }

    public virtual DbSet<WorkReceiptRowsDiscount> WorkReceiptRowsDiscounts { get; set; }

    public virtual DbSet<WsProduct> WsProducts { get; set; }

    public virtual DbSet<XpobjectType> XpobjectTypes { get; set; }

    /// <summary>
    /// Attach on a set marks an instance and its reachable graph as Unchanged, so SaveChanges
    /// writes nothing for them until a property is modified.
    /// </summary>
    public virtual DbSet<Zone> Zones { get; set; }
}
