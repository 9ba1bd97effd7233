/*
 * Carries one store's data as a plain property bag. The first part holds scalar columns: identity,
 * company link, open and close dates, address, contact details, location, and free attribute
 * slots. The rest are lists of related records of other Dto types. The class has no logic: every
 * property is a public auto-property with a getter and setter, so each value is whatever the
 * caller assigns, with no validation and no computed fields. Several element types appear in two
 * or three lists, and each of those lists is kept separately under its own name.
 */
namespace Dtos;

public class StoreDto
{
    /// <summary>
    /// Non-nullable int, so a fresh instance reads 0 here until the caller assigns a key.
    /// </summary>
    public int StoreId { get; set; }

    public string? ExternalCode { get; set; }

    /// <summary>
    /// The null! initialiser only silences the nullable-reference warning. On a new instance Name
    /// is still null until assigned, so code reading it before population cannot assume a value.
    /// </summary>
    public string Name { get; set; } = null!;

    public string? Description { get; set; }

    public string? VatCode { get; set; }

    public string? FiscalCode { get; set; }

    /// <summary>
    /// Unlike the nullable ids further down, CompanyId is a plain int, so an unset value reads as 0
    /// rather than null.
    /// </summary>
    public int CompanyId { get; set; }

    /// <summary>
    /// Plain bool that defaults to false. The class does not tie it to WarehouseStoreId or to
    /// InverseWarehouseStore.
    /// </summary>
    public bool IsWarehouse { get; set; }

    /// <summary>
    /// A non-nullable DateOnly, so an unassigned value is default(DateOnly), the minimum date,
    /// rather than null. CloseDate below is nullable, and nothing here checks that it falls after
    /// OpenDate.
    /// </summary>
    public DateOnly OpenDate { get; set; }

    public DateOnly? CloseDate { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Nullable id of another store, held as a bare number. No StoreDto object is looked up or
    /// attached from it.
    /// </summary>
    public int? WarehouseStoreId { get; set; }

    public int? BankId { get; set; }

    public string? Ip { get; set; }

    /// <summary>
    /// Plain int with no bound enforced, so zero and negative counts are both representable.
    /// </summary>
    public int CashRegisterCount { get; set; }

    /// <summary>
    /// Raw image bytes, or null when there is none. The auto-property stores the array reference it
    /// is given, so later writes to that array by the caller show through here.
    /// </summary>
    public byte[]? Photo { get; set; }

    public string? Address { get; set; }

    public string? StreetNumber { get; set; }

    public string? ApartmentNumber { get; set; }

    public string? PostalCode { get; set; }

    public string? City { get; set; }

    public string? RegionCode { get; set; }

    public int? CountryId { get; set; }

    public string? Tel { get; set; }

    public string? Fax { get; set; }

    public string? Email { get; set; }

    public int? ReplenishmentCompanyId { get; set; }

    public string? BusinessHours { get; set; }

    /// <summary>
    /// Latitude and longitude are separate nullable decimals with no range check. Either can be set
    /// without the other.
    /// </summary>
    public decimal? LocationLat { get; set; }

    public decimal? LocationLong { get; set; }

    /// <summary>
    /// Typed int rather than bool like IsWarehouse, so any integer can be stored; nothing here
    /// limits it to two values.
    /// </summary>
    public int IsLaboratory { get; set; }

    public int? StoreBrandId { get; set; }

    public string? Code { get; set; }

    public string? MacroRegionCode { get; set; }

    /// <summary>
    /// The five numbered attribute slots are free text whose meaning this class does not fix.
    /// </summary>
    public string? StoreAttribute1 { get; set; }

    public string? StoreAttribute2 { get; set; }

    public string? StoreAttribute3 { get; set; }

    public string? StoreAttribute4 { get; set; }

    public string? StoreAttribute5 { get; set; }

    /// <summary>
    /// Nullable bool with three states: true, false, or null when not set.
    /// </summary>
    public bool? IsMultiBrand { get; set; }

    /// <summary>
    /// From here on every collection starts as a new empty list, so a fresh StoreDto can be
    /// enumerated without null checks. The setters still accept null, which would undo that.
    /// </summary>
    public List<AccountBalanceDto> AccountBalances { get; set; } = new List<AccountBalanceDto>();

    public List<AccountantRegistrationDto> AccountantRegistrations { get; set; } = new List<AccountantRegistrationDto>();

    public List<AccountantStoreKeyDto> AccountantStoreKeys { get; set; } = new List<AccountantStoreKeyDto>();

    public List<AgentDto> Agents { get; set; } = new List<AgentDto>();

    public List<AlternativeAddressDto> AlternativeAddresses { get; set; } = new List<AlternativeAddressDto>();

    public List<AppointmentDto> Appointments { get; set; } = new List<AppointmentDto>();

    public List<AttachmentDto> Attachments { get; set; } = new List<AttachmentDto>();

    public List<AuthorizationRequestDto> AuthorizationRequests { get; set; } = new List<AuthorizationRequestDto>();

    /// <summary>
    /// AuthorizationStores and AuthorizationUseStores share an element type but are independent
    /// lists. Adding to one does not add to the other.
    /// </summary>
    public List<AuthorizationDto> AuthorizationStores { get; set; } = new List<AuthorizationDto>();

    public List<AuthorizationDto> AuthorizationUseStores { get; set; } = new List<AuthorizationDto>();

    public List<B2cpriceListDto> B2cpriceLists { get; set; } = new List<B2cpriceListDto>();

    public List<BankDepositDto> BankDeposits { get; set; } = new List<BankDepositDto>();

    public List<BuyerPlanDetailDto> BuyerPlanDetails { get; set; } = new List<BuyerPlanDetailDto>();

    /// <summary>
    /// Two lists of BuyerPlanStoreDto, kept apart by name only; the element type itself does not
    /// record which list holds it.
    /// </summary>
    public List<BuyerPlanStoreDto> BuyerPlanStoreLogisticStores { get; set; } = new List<BuyerPlanStoreDto>();

    public List<BuyerPlanStoreDto> BuyerPlanStoreStores { get; set; } = new List<BuyerPlanStoreDto>();

    public List<ClinicalStatusDto> ClinicalStatuses { get; set; } = new List<ClinicalStatusDto>();

    public List<ContactDto> Contacts { get; set; } = new List<ContactDto>();

    /// <summary>
    /// DefaultCauseDto appears in a destination list and a source list that are filled separately.
    /// </summary>
    public List<DefaultCauseDto> DefaultCauseDestinationStores { get; set; } = new List<DefaultCauseDto>();

    public List<DefaultCauseDto> DefaultCauseSourceStores { get; set; } = new List<DefaultCauseDto>();

    public List<DeletedRecordDto> DeletedRecords { get; set; } = new List<DeletedRecordDto>();

    /// <summary>
    /// Two DeliveryDocumentDto lists; the same document object could be placed in both, as nothing
    /// here prevents it.
    /// </summary>
    public List<DeliveryDocumentDto> DeliveryDocumentDestinationStores { get; set; } = new List<DeliveryDocumentDto>();

    public List<DeliveryDocumentDto> DeliveryDocumentStores { get; set; } = new List<DeliveryDocumentDto>();

    public List<DiningTableLocationDto> DiningTableLocations { get; set; } = new List<DiningTableLocationDto>();

    public List<DiningTableDto> DiningTables { get; set; } = new List<DiningTableDto>();

    public List<DistributionDetailDto> DistributionDetails { get; set; } = new List<DistributionDetailDto>();

    public List<EicompaniesSenderDto> EicompaniesSenders { get; set; } = new List<EicompaniesSenderDto>();

    /// <summary>
    /// EntranceGoodDto is likewise split into a source-store list and a store list.
    /// </summary>
    public List<EntranceGoodDto> EntranceGoodSourceStores { get; set; } = new List<EntranceGoodDto>();

    public List<EntranceGoodDto> EntranceGoodStores { get; set; } = new List<EntranceGoodDto>();

    public List<FidelityCardDto> FidelityCards { get; set; } = new List<FidelityCardDto>();

    public List<FiscalDayCloseDto> FiscalDayCloses { get; set; } = new List<FiscalDayCloseDto>();

    public List<InventoryDto> Inventories { get; set; } = new List<InventoryDto>();

    /// <summary>
    /// Typed as a list of StoreDto itself, so store objects can nest inside one another. Nothing
    /// here links these items to their WarehouseStoreId values.
    /// </summary>
    public List<StoreDto> InverseWarehouseStore { get; set; } = new List<StoreDto>();

    public List<InvoiceDto> Invoices { get; set; } = new List<InvoiceDto>();

    public List<JobDto> Jobs { get; set; } = new List<JobDto>();

    public List<KeratometryDto> Keratometries { get; set; } = new List<KeratometryDto>();

    public List<LabelDto> Labels { get; set; } = new List<LabelDto>();

    public List<LicenseDto> Licenses { get; set; } = new List<LicenseDto>();

    public List<LockedDocumentDto> LockedDocuments { get; set; } = new List<LockedDocumentDto>();

    public List<ManufactureDto> Manufactures { get; set; } = new List<ManufactureDto>();

    public List<MoneyMovementTypeDto> MoneyMovementTypes { get; set; } = new List<MoneyMovementTypeDto>();

    public List<MoneyMovementDto> MoneyMovements { get; set; } = new List<MoneyMovementDto>();

    public List<MovementAggregateDto> MovementAggregates { get; set; } = new List<MovementAggregateDto>();

    /// <summary>
    /// Three MovementDto lists, for create, related and store, each filled independently.
    /// </summary>
    public List<MovementDto> MovementCreateStores { get; set; } = new List<MovementDto>();

    public List<MovementDto> MovementRelatedStores { get; set; } = new List<MovementDto>();

    public List<MovementDto> MovementStores { get; set; } = new List<MovementDto>();

    public List<NotificationDto> Notifications { get; set; } = new List<NotificationDto>();

    public List<OptometryDto> Optometries { get; set; } = new List<OptometryDto>();

    /// <summary>
    /// OrderDto is split into create, delivery and destination lists, matching the three separate
    /// store ids that StoreOrderDto also carries.
    /// </summary>
    public List<OrderDto> OrderCreateStores { get; set; } = new List<OrderDto>();

    public List<OrderDto> OrderDeliveryStores { get; set; } = new List<OrderDto>();

    public List<OrderDto> OrderDestinationStores { get; set; } = new List<OrderDto>();

    public List<OrderDetailDto> OrderDetails { get; set; } = new List<OrderDetailDto>();

    public List<PrescriberDto> Prescribers { get; set; } = new List<PrescriberDto>();

    public List<ProductContainerDto> ProductContainerDeliveryStores { get; set; } = new List<ProductContainerDto>();

    public List<ProductContainerDto> ProductContainerStores { get; set; } = new List<ProductContainerDto>();

    public List<PromotionStoreDto> PromotionStores { get; set; } = new List<PromotionStoreDto>();

    /// <summary>
    /// Two PurchaseOrderDto lists, one for create and one for store, kept separately.
    /// </summary>
    public List<PurchaseOrderDto> PurchaseOrderCreateStores { get; set; } = new List<PurchaseOrderDto>();

    public List<PurchaseOrderDto> PurchaseOrderStores { get; set; } = new List<PurchaseOrderDto>();

    public List<PurchasePlanDetailDto> PurchasePlanDetails { get; set; } = new List<PurchasePlanDetailDto>();

    public List<PurchasePlanDto> PurchasePlans { get; set; } = new List<PurchasePlanDto>();

    public List<ReceiptDto> Receipts { get; set; } = new List<ReceiptDto>();

    public List<ReorderPointDto> ReorderPoints { get; set; } = new List<ReorderPointDto>();

    public List<SaleTargetDto> SaleTargets { get; set; } = new List<SaleTargetDto>();

    public List<SecuritySystemUserUsersStoreDto> SecuritySystemUserUsersStores { get; set; } = new List<SecuritySystemUserUsersStoreDto>();

    public List<SharedContactDto> SharedContacts { get; set; } = new List<SharedContactDto>();

    public List<StockAdjustmentDto> StockAdjustments { get; set; } = new List<StockAdjustmentDto>();

    public List<StoreClusterDetailDto> StoreClusterDetails { get; set; } = new List<StoreClusterDetailDto>();

    public List<StoreDayCloseDto> StoreDayCloses { get; set; } = new List<StoreDayCloseDto>();

    public List<StoreExpenseDto> StoreExpenses { get; set; } = new List<StoreExpenseDto>();

    public List<StoreLayoutDto> StoreLayouts { get; set; } = new List<StoreLayoutDto>();

    public List<StoreMonthCloseDto> StoreMonthCloses { get; set; } = new List<StoreMonthCloseDto>();

    /// <summary>
    /// StoreOrderDto appears in three lists here, and StoreOrderDto holds its own detail and export
    /// lists. The object graph can therefore run several levels deep from one store.
    /// </summary>
    public List<StoreOrderDto> StoreOrderCreateStores { get; set; } = new List<StoreOrderDto>();

    public List<StoreOrderDto> StoreOrderDeliveryStores { get; set; } = new List<StoreOrderDto>();

    public List<StoreOrderDto> StoreOrderDestinationStores { get; set; } = new List<StoreOrderDto>();

    /// <summary>
    /// StoreOrderDetailsExportDto also appears in StoreOrderDto. The two lists are not synchronised
    /// by either class.
    /// </summary>
    public List<StoreOrderDetailsExportDto> StoreOrderDetailsExports { get; set; } = new List<StoreOrderDetailsExportDto>();

    public List<StoreProducerLineDto> StoreProducerLines { get; set; } = new List<StoreProducerLineDto>();

    public List<StoreSetupDto> StoreSetups { get; set; } = new List<StoreSetupDto>();

    public List<StoreVisitorDto> StoreVisitors { get; set; } = new List<StoreVisitorDto>();

    public List<StoreWarehouseDto> StoreWarehouses { get; set; } = new List<StoreWarehouseDto>();

    public List<StoreYearCloseDto> StoreYearCloses { get; set; } = new List<StoreYearCloseDto>();

    public List<StoresCapacityDto> StoresCapacities { get; set; } = new List<StoresCapacityDto>();

    public List<TransactionsSignatureDto> TransactionsSignatures { get; set; } = new List<TransactionsSignatureDto>();

    public List<TrialLenseDto> TrialLenses { get; set; } = new List<TrialLenseDto>();

    public List<UpdateCommandStoreDto> UpdateCommandStores { get; set; } = new List<UpdateCommandStoreDto>();

    public List<VoucherMovementDto> VoucherMovements { get; set; } = new List<VoucherMovementDto>();

    public List<VoucherDto> Vouchers { get; set; } = new List<VoucherDto>();
}
