/*
 * Describes a company through its identity and tax codes, address, phone numbers, images and
 * defaults for payment, bank, VAT, zone and agents, and exposes the records that point to it as
 * navigation properties. Scalar ids such as CountryId, BankId or VatId sit beside matching
 * navigations, and the class keeps no link between the two, so code that changes one must change
 * the other. Where another entity refers to a company in two roles, two collections exist, such as
 * InvoiceSourceCompanies and InvoiceDestinationCompanies. Collections start as empty lists, while
 * required references start null.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Company
{
    public int CompanyId { get; set; }

    /// <summary>
    /// Code, Name and Type are non-nullable strings initialized with null!, so a new instance holds
    /// null in each until they are set.
    /// </summary>
    public string Code { get; set; } = null!;

    public string? ExternalCode { get; set; }

    public string Name { get; set; } = null!;

    public string? Description { get; set; }

    public string? VatCode { get; set; }

    public string? FiscalCode { get; set; }

    /// <summary>
    /// Holds the Code of the CompanyType reached through TypeNavigation.
    /// </summary>
    public string Type { get; set; } = null!;

    /// <summary>
    /// Non-nullable, so it defaults to false when not assigned.
    /// </summary>
    public bool IsInConsignment { get; set; }

    /// <summary>
    /// Photo, Logo and DocumentHeaderImage hold raw bytes, and the class stores no format or size
    /// with them.
    /// </summary>
    public byte[]? Photo { get; set; }

    /// <summary>
    /// A nullable flag; nothing in this class stops several companies from having it set to true.
    /// </summary>
    public bool? IsDefaultCompany { get; set; }

    public string? Address { get; set; }

    public string? PostalCode { get; set; }

    public string? City { get; set; }

    public string? RegionCode { get; set; }

    /// <summary>
    /// Non-nullable, so a new instance has CountryId 0 until it is set; Country is the matching
    /// navigation.
    /// </summary>
    public int CountryId { get; set; }

    public string? Tel { get; set; }

    public string? Fax { get; set; }

    public string? Email { get; set; }

    public string? StreetNumber { get; set; }

    public string? ApartmentNumber { get; set; }

    public byte[]? Logo { get; set; }

    public int? PaymentTypeId { get; set; }

    public int? BankId { get; set; }

    public byte[]? DocumentHeaderImage { get; set; }

    public int? VatId { get; set; }

    public bool? IsGoodsSupplier { get; set; }

    /// <summary>
    /// Agent1 and Agent2 refer to other Company rows, reached through Agent1Navigation and
    /// Agent2Navigation, and the class does not check them.
    /// </summary>
    public int? Agent1 { get; set; }

    public int? Agent2 { get; set; }

    public int? ZoneId { get; set; }

    public string? IsolationLevel { get; set; }

    public string? OwnerName { get; set; }

    public string? HealthInsuranceCode { get; set; }

    /// <summary>
    /// Refers to a Contact reached through RelatedContact; Contact also has a Companies collection
    /// of this type.
    /// </summary>
    public Guid? RelatedContactId { get; set; }

    public string? Itcanumber { get; set; }

    /// <summary>
    /// Selects a single alternative address through AlternativeAddress, separate from the
    /// AlternativeAddressCompanies and AlternativeAddressSuppliers collections, which list
    /// addresses that point here in two roles.
    /// </summary>
    public int? AlternativeAddressId { get; set; }

    /// <summary>
    /// Paired collections with Company, Destination, Source or Supplier suffixes hold rows that
    /// name this company in different roles.
    /// </summary>
    public virtual ICollection<AccountantRegistration> AccountantRegistrationCompanies { get; set; } = new List<AccountantRegistration>();

    public virtual ICollection<AccountantRegistration> AccountantRegistrationDestinationCompanies { get; set; } = new List<AccountantRegistration>();

    /// <summary>
    /// Agent1Navigation and Agent2Navigation are the companies acting as agents, while
    /// InverseAgent1Navigation and InverseAgent2Navigation list the companies that name this one as
    /// an agent.
    /// </summary>
    public virtual Company? Agent1Navigation { get; set; }

    public virtual Company? Agent2Navigation { get; set; }

    public virtual ICollection<Agent> Agents { get; set; } = new List<Agent>();

    public virtual ICollection<AlternativeAddress> AlternativeAddressCompanies { get; set; } = new List<AlternativeAddress>();

    public virtual AlternativeAddress? AlternativeAddress { get; set; }

    public virtual ICollection<AlternativeAddress> AlternativeAddressSuppliers { get; set; } = new List<AlternativeAddress>();

    public virtual ICollection<B2bpriceList> B2bpriceListDestinationCompanies { get; set; } = new List<B2bpriceList>();

    public virtual ICollection<B2bpriceList> B2bpriceListSourceCompanies { get; set; } = new List<B2bpriceList>();

    public virtual Bank? Bank { get; set; }

    public virtual ICollection<BuyerPlan> BuyerPlanCompanies { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<BuyerPlan> BuyerPlanSuppliers { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<Carrier> Carriers { get; set; } = new List<Carrier>();

    public virtual ICollection<CoanchartOfAccount> CoanchartOfAccounts { get; set; } = new List<CoanchartOfAccount>();

    public virtual ICollection<CoancostRevenueCenter> CoancostRevenueCenters { get; set; } = new List<CoancostRevenueCenter>();

    public virtual ICollection<CoanreportTemplateDetail> CoanreportTemplateDetails { get; set; } = new List<CoanreportTemplateDetail>();

    public virtual ICollection<CoanreportTemplate> CoanreportTemplates { get; set; } = new List<CoanreportTemplate>();

    public virtual ICollection<Coansubtotal> Coansubtotals { get; set; } = new List<Coansubtotal>();

    /// <summary>
    /// Typed non-nullable but null on a new instance until it is assigned or loaded.
    /// </summary>
    public virtual Country Country { get; set; } = null!;

    public virtual ICollection<DefaultCause> DefaultCauseDestinationCompanies { get; set; } = new List<DefaultCause>();

    public virtual ICollection<DefaultCause> DefaultCauseSourceCompanies { get; set; } = new List<DefaultCause>();

    /// <summary>
    /// Four delivery document collections are split by role: each of the two agents, the
    /// destination company and the destination supplier.
    /// </summary>
    public virtual ICollection<DeliveryDocument> DeliveryDocumentAgent1Navigations { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<DeliveryDocument> DeliveryDocumentAgent2Navigations { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<DeliveryDocument> DeliveryDocumentDestinationCompanies { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<DeliveryDocument> DeliveryDocumentDestinationSuppliers { get; set; } = new List<DeliveryDocument>();

    /// <summary>
    /// A single reference rather than a collection, so at most one sender record is reached as this
    /// company's own, while EicompaniesSenderSenderCompanies lists the records that name it as
    /// sender.
    /// </summary>
    public virtual EicompaniesSender? EicompaniesSenderCompany { get; set; }

    public virtual ICollection<EicompaniesSender> EicompaniesSenderSenderCompanies { get; set; } = new List<EicompaniesSender>();

    public virtual ICollection<EntranceGood> EntranceGoods { get; set; } = new List<EntranceGood>();

    public virtual ICollection<FidelityCardType> FidelityCardTypes { get; set; } = new List<FidelityCardType>();

    public virtual ICollection<HealthInsuranceSetting> HealthInsuranceSettingCompanies { get; set; } = new List<HealthInsuranceSetting>();

    public virtual ICollection<HealthInsuranceSetting> HealthInsuranceSettingSenderCompanies { get; set; } = new List<HealthInsuranceSetting>();

    public virtual ICollection<Company> InverseAgent1Navigation { get; set; } = new List<Company>();

    public virtual ICollection<Company> InverseAgent2Navigation { get; set; } = new List<Company>();

    /// <summary>
    /// The invoice collections mirror the delivery document ones and add a source role.
    /// </summary>
    public virtual ICollection<Invoice> InvoiceAgent1Navigations { get; set; } = new List<Invoice>();

    public virtual ICollection<Invoice> InvoiceAgent2Navigations { get; set; } = new List<Invoice>();

    public virtual ICollection<Invoice> InvoiceDestinationCompanies { get; set; } = new List<Invoice>();

    public virtual ICollection<Invoice> InvoiceSourceCompanies { get; set; } = new List<Invoice>();

    public virtual ICollection<Manufacture> Manufactures { get; set; } = new List<Manufacture>();

    public virtual ICollection<Movement> MovementRelatedCompanies { get; set; } = new List<Movement>();

    public virtual ICollection<Movement> MovementRelatedSuppliers { get; set; } = new List<Movement>();

    public virtual ICollection<Order> OrderCreateCompanies { get; set; } = new List<Order>();

    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();

    public virtual ICollection<Order> OrderSupplierCompanies { get; set; } = new List<Order>();

    public virtual ICollection<PaymentSchedule> PaymentScheduleCompanies { get; set; } = new List<PaymentSchedule>();

    public virtual ICollection<PaymentSchedule> PaymentScheduleRelatedCompanies { get; set; } = new List<PaymentSchedule>();

    public virtual PaymentType? PaymentType { get; set; }

    public virtual ICollection<Prescriber> Prescribers { get; set; } = new List<Prescriber>();

    public virtual ICollection<ProductSupplier> ProductSuppliers { get; set; } = new List<ProductSupplier>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; } = new List<PurchaseOrder>();

    public virtual Contact? RelatedContact { get; set; }

    public virtual ICollection<Store> StoreCompanies { get; set; } = new List<Store>();

    public virtual ICollection<StoreLayout> StoreLayouts { get; set; } = new List<StoreLayout>();

    public virtual ICollection<StoreOrder> StoreOrders { get; set; } = new List<StoreOrder>();

    /// <summary>
    /// StoreCompanies and StoreReplenishmentCompanies both hold stores, split by which of two
    /// company roles names this company.
    /// </summary>
    public virtual ICollection<Store> StoreReplenishmentCompanies { get; set; } = new List<Store>();

    /// <summary>
    /// Required reference to the company's type, matched through Type, and null until assigned.
    /// </summary>
    public virtual CompanyType TypeNavigation { get; set; } = null!;

    public virtual Vat? Vat { get; set; }

    public virtual Zone? Zone { get; set; }
}
