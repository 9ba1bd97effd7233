using System;
using System.Collections.Generic;

namespace Entities.Entities;

/// <summary>
/// Punto vendita
/// </summary>
public partial class Store
{
    /// <summary>
    /// Id numerico del punto vendita
    /// </summary>
    public int StoreId { get; set; }

    /// <summary>
    /// Codice identificativo del punto vendita
    /// </summary>
    public string Code { get; set; } = null!;

    /// <summary>
    /// Codice identificativo esterno
    /// </summary>
    public string ExternalCode { get; set; } = null!;

    /// <summary>
    /// Nome punto vendita
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Descrizione punto vendita
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Codice IVA
    /// </summary>
    public string? VatCode { get; set; }

    /// <summary>
    /// Codice fiscale
    /// </summary>
    public string? FiscalCode { get; set; }

    /// <summary>
    /// Chiave esterna tabella Company
    /// </summary>
    public int CompanyId { get; set; }

    /// <summary>
    /// Attiva il punto vendita come magazzino
    /// </summary>
    public bool IsWarehouse { get; set; }

    public bool? IsMultiBrand { get; set; }

    /// <summary>
    /// Data di apertura del punto vendita
    /// </summary>
    public DateOnly OpenDate { get; set; }

    /// <summary>
    /// Data di chiusura del punto vendita
    /// </summary>
    public DateOnly? CloseDate { get; set; }

    /// <summary>
    /// Note
    /// </summary>
    public string? Notes { get; set; }

    /// <summary>
    /// Punto vendita che il punto vendita utilizza come magazzino
    /// </summary>
    public int? WarehouseStoreId { get; set; }

    /// <summary>
    /// Chiave all'anagrafica banche
    /// </summary>
    public int? BankId { get; set; }

    /// <summary>
    /// Indirizzo IP macchina all'interno del punto vendita su cui viene installato EsamePuntoState.exe
    /// </summary>
    public string? Ip { get; set; }

    /// <summary>
    /// Identifica il numero di casse del punto vendita (default = 3)
    /// </summary>
    public int CashRegisterCount { get; set; }

    /// <summary>
    /// Foto punto vendita
    /// </summary>
    public byte[]? Photo { get; set; }

    /// <summary>
    /// Indirizzo del punto vendita
    /// </summary>
    public string Address { get; set; } = null!;

    /// <summary>
    /// Numero civico punto vendita
    /// </summary>
    public string StreetNumber { get; set; } = null!;

    /// <summary>
    /// Indirizzo
    /// </summary>
    public string? ApartmentNumber { get; set; }

    /// <summary>
    /// Codice di avviamento postale
    /// </summary>
    public string PostalCode { get; set; } = null!;

    /// <summary>
    /// Comune/Città
    /// </summary>
    public string City { get; set; } = null!;

    /// <summary>
    /// Provincia
    /// </summary>
    public string RegionCode { get; set; } = null!;

    /// <summary>
    /// Chiave esterna tabella Country
    /// </summary>
    public int? CountryId { get; set; }

    /// <summary>
    /// Telefono
    /// </summary>
    public string? Tel { get; set; }

    /// <summary>
    /// Fax
    /// </summary>
    public string? Fax { get; set; }

    /// <summary>
    /// Email
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// Identifica l'azienda utilizzata per gli invii / ricevimento di movimentazioni intrastore
    /// </summary>
    public int? ReplenishmentCompanyId { get; set; }

    /// <summary>
    /// Orario di apertura del punto vendita
    /// </summary>
    public string? BusinessHours { get; set; }

    /// <summary>
    /// Latitudine geografica
    /// </summary>
    public decimal? LocationLat { get; set; }

    /// <summary>
    /// Longitudine geografica
    /// </summary>
    public decimal? LocationLong { get; set; }

    /// <summary>
    /// Punto vendita laboratorio
    /// </summary>
    public int IsLaboratory { get; set; }

    public virtual ICollection<AccountBalance> AccountBalances { get; set; } = new List<AccountBalance>();

    public virtual ICollection<AccountantRegistration> AccountantRegistrations { get; set; } = new List<AccountantRegistration>();

    public virtual ICollection<AccountantStoreKey> AccountantStoreKeys { get; set; } = new List<AccountantStoreKey>();

    public virtual ICollection<Agent> Agents { get; set; } = new List<Agent>();

    public virtual Bank? Bank { get; set; }

    public virtual ICollection<AlternativeAddress> AlternativeAddresses { get; set; } = new List<AlternativeAddress>();

    public virtual ICollection<Appointment> Appointments { get; set; } = new List<Appointment>();

    public virtual ICollection<Attachment> Attachments { get; set; } = new List<Attachment>();

    public virtual ICollection<AuthorizationRequest> AuthorizationRequests { get; set; } = new List<AuthorizationRequest>();

    public virtual ICollection<Authorization> AuthorizationStores { get; set; } = new List<Authorization>();

    public virtual ICollection<Authorization> AuthorizationUseStores { get; set; } = new List<Authorization>();

    public virtual ICollection<B2cpriceList> B2cpriceLists { get; set; } = new List<B2cpriceList>();

    public virtual ICollection<BankDeposit> BankDeposits { get; set; } = new List<BankDeposit>();

    public virtual ICollection<BuyerPlanDetail> BuyerPlanDetails { get; set; } = new List<BuyerPlanDetail>();

    /// <summary>
    /// Punto vendita richiedente i prodotti
    /// </summary>
    public virtual ICollection<BuyerPlanStore> BuyerPlanStoreLogisticStores { get; set; } = new List<BuyerPlanStore>();

    /// <summary>
    /// Punto vendita logistico da cui prelevare i prodotti
    /// </summary>
    public virtual ICollection<BuyerPlanStore> BuyerPlanStoreStores { get; set; } = new List<BuyerPlanStore>();

    public virtual ICollection<ClinicalStatus> ClinicalStatuses { get; set; } = new List<ClinicalStatus>();

    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();

    public virtual Company Company { get; set; } = null!;

    public virtual Country? Country { get; set; }

    public virtual ICollection<DefaultCause> DefaultCauseDestinationStores { get; set; } = new List<DefaultCause>();

    public virtual ICollection<DefaultCause> DefaultCauseSourceStores { get; set; } = new List<DefaultCause>();

    public virtual ICollection<DeletedRecord> DeletedRecords { get; set; } = new List<DeletedRecord>();

    public virtual ICollection<DeliveryDocument> DeliveryDocumentDestinationStores { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<DeliveryDocument> DeliveryDocumentStores { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<DiningTableLocation> DiningTableLocations { get; set; } = new List<DiningTableLocation>();

    public virtual ICollection<DiningTable> DiningTables { get; set; } = new List<DiningTable>();

    public virtual ICollection<DistributionDetail> DistributionDetails { get; set; } = new List<DistributionDetail>();

    public virtual ICollection<EicompaniesSender> EicompaniesSenders { get; set; } = new List<EicompaniesSender>();

    public virtual ICollection<EntranceGood> EntranceGoodSourceStores { get; set; } = new List<EntranceGood>();

    public virtual ICollection<EntranceGood> EntranceGoodStores { get; set; } = new List<EntranceGood>();

    public virtual ICollection<FidelityCard> FidelityCards { get; set; } = new List<FidelityCard>();

    public virtual ICollection<FiscalDayClose> FiscalDayCloses { get; set; } = new List<FiscalDayClose>();

    public virtual ICollection<Inventory> Inventories { get; set; } = new List<Inventory>();

    public virtual ICollection<Store> InverseWarehouseStore { get; set; } = new List<Store>();

    public virtual ICollection<Invoice> Invoices { get; set; } = new List<Invoice>();

    public virtual ICollection<Job> Jobs { get; set; } = new List<Job>();

    public virtual ICollection<Keratometry> Keratometries { get; set; } = new List<Keratometry>();

    public virtual ICollection<Label> Labels { get; set; } = new List<Label>();

    public virtual ICollection<License> Licenses { get; set; } = new List<License>();

    public virtual ICollection<LockedDocument> LockedDocuments { get; set; } = new List<LockedDocument>();

    public virtual ICollection<Manufacture> Manufactures { get; set; } = new List<Manufacture>();

    public virtual ICollection<MoneyMovementType> MoneyMovementTypes { get; set; } = new List<MoneyMovementType>();

    public virtual ICollection<MoneyMovement> MoneyMovements { get; set; } = new List<MoneyMovement>();

    public virtual ICollection<MovementAggregate> MovementAggregates { get; set; } = new List<MovementAggregate>();

    /// <summary>
    /// Punto vendita di destinazione (solo per movimenti intrastore cioè con IsIntraStoreMovement == true)
    /// </summary>
    public virtual ICollection<Movement> MovementCreateStores { get; set; } = new List<Movement>();

    /// <summary>
    /// Punto vendita ad esempio della fattura emessa per movimenti intrastore in uscita
    /// </summary>
    public virtual ICollection<Movement> MovementRelatedStores { get; set; } = new List<Movement>();

    /// <summary>
    /// Chiave punto vendita: se EntranceDocument == NULL punto vendita di destinazione, se EntranceDocument != NULL punto vendita di provenienza
    /// </summary>
    public virtual ICollection<Movement> MovementStores { get; set; } = new List<Movement>();

    public virtual ICollection<Optometry> Optometries { get; set; } = new List<Optometry>();

    public virtual ICollection<Order> OrderCreateStores { get; set; } = new List<Order>();

    public virtual ICollection<Order> OrderDeliveryStores { get; set; } = new List<Order>();

    public virtual ICollection<Order> OrderDestinationStores { get; set; } = new List<Order>();

    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();

    public virtual ICollection<Prescriber> Prescribers { get; set; } = new List<Prescriber>();

    public virtual ICollection<ProductContainer> ProductContainerDeliveryStores { get; set; } = new List<ProductContainer>();

    public virtual ICollection<ProductContainer> ProductContainerStores { get; set; } = new List<ProductContainer>();

    public virtual ICollection<PromotionStore> PromotionStores { get; set; } = new List<PromotionStore>();

    public virtual ICollection<PurchaseOrder> PurchaseOrderCreateStores { get; set; } = new List<PurchaseOrder>();

    public virtual ICollection<PurchaseOrder> PurchaseOrderStores { get; set; } = new List<PurchaseOrder>();

    public virtual ICollection<PurchasePlanDetail> PurchasePlanDetails { get; set; } = new List<PurchasePlanDetail>();

    public virtual ICollection<PurchasePlan> PurchasePlans { get; set; } = new List<PurchasePlan>();

    public virtual ICollection<Receipt> Receipts { get; set; } = new List<Receipt>();

    public virtual ICollection<ReorderPoint> ReorderPoints { get; set; } = new List<ReorderPoint>();

    public virtual Company? ReplenishmentCompany { get; set; }

    public virtual ICollection<SaleTarget> SaleTargets { get; set; } = new List<SaleTarget>();

    public virtual ICollection<SecuritySystemUserUsersStore> SecuritySystemUserUsersStores { get; set; } = new List<SecuritySystemUserUsersStore>();

    public virtual ICollection<SharedContact> SharedContacts { get; set; } = new List<SharedContact>();

    public virtual ICollection<StockAdjustment> StockAdjustments { get; set; } = new List<StockAdjustment>();

    public virtual ICollection<StoreClusterDetail> StoreClusterDetails { get; set; } = new List<StoreClusterDetail>();

    public virtual ICollection<StoreDayClose> StoreDayCloses { get; set; } = new List<StoreDayClose>();

    public virtual ICollection<StoreExpense> StoreExpenses { get; set; } = new List<StoreExpense>();

    public virtual ICollection<StoreLayout> StoreLayouts { get; set; } = new List<StoreLayout>();

    public virtual ICollection<StoreMonthClose> StoreMonthCloses { get; set; } = new List<StoreMonthClose>();

    public virtual ICollection<StoreOrder> StoreOrderCreateStores { get; set; } = new List<StoreOrder>();

    public virtual ICollection<StoreOrder> StoreOrderDeliveryStores { get; set; } = new List<StoreOrder>();

    public virtual ICollection<StoreOrder> StoreOrderDestinationStores { get; set; } = new List<StoreOrder>();

    public virtual ICollection<StoreOrderDetailsExport> StoreOrderDetailsExports { get; set; } = new List<StoreOrderDetailsExport>();

    public virtual ICollection<StoreSetup> StoreSetups { get; set; } = new List<StoreSetup>();

    public virtual ICollection<StoreVisitor> StoreVisitors { get; set; } = new List<StoreVisitor>();

    public virtual ICollection<StoreYearClose> StoreYearCloses { get; set; } = new List<StoreYearClose>();

    public virtual ICollection<StoresCapacity> StoresCapacities { get; set; } = new List<StoresCapacity>();

    public virtual ICollection<TransactionsSignature> TransactionsSignatures { get; set; } = new List<TransactionsSignature>();

    public virtual ICollection<TrialLense> TrialLenses { get; set; } = new List<TrialLense>();

    public virtual ICollection<UpdateCommandStore> UpdateCommandStores { get; set; } = new List<UpdateCommandStore>();

    public virtual ICollection<VoucherMovement> VoucherMovements { get; set; } = new List<VoucherMovement>();

    public virtual ICollection<Voucher> Vouchers { get; set; } = new List<Voucher>();

    public virtual ICollection<WorkBofilteredStore> WorkBofilteredStores { get; set; } = new List<WorkBofilteredStore>();

    /// <summary>
    /// Punto vendita che il punto vendita utilizza come magazzino
    /// </summary>
    public virtual Store? WarehouseStore { get; set; }
}
