/*
 * Carries a company record as settable properties: identity and tax codes, address and phone
 * fields, image bytes, payment ids and many lists of related DTOs. Every list property starts as
 * an empty List, so callers can enumerate it or add to it without a null check unless null is
 * assigned. Several element types appear in two or more lists that only their names tell apart.
 * For those items, the list they sit in places them, not their element type.
 */
namespace Dtos
{
    public class CompanyDto
    {
        public int CompanyId { get; set; }

        /// <summary>
        /// Code is marked non-null with null!, which only silences the compiler. A new instance
        /// still holds null here until Code is set.
        /// </summary>
        public string Code { get; set; } = null!;

        public string? ExternalCode { get; set; }

        /// <summary>
        /// Name, Description and HealthInsuranceCode have no initializer, so they are null on a new
        /// instance until assigned.
        /// </summary>
        public string Name { get; set; }

        public string Description { get; set; }

        public string? VatCode { get; set; }

        public string? FiscalCode { get; set; }

        public string? Type { get; set; }

        /// <summary>
        /// IsInConsignment is a plain bool that defaults to false. IsDefaultCompany and
        /// IsGoodsSupplier are bool?, so they can also be null, a third state distinct from false.
        /// </summary>
        public bool IsInConsignment { get; set; }

        /// <summary>
        /// Photo, Logo and DocumentHeaderImage are byte arrays that all start null, but only Logo
        /// and DocumentHeaderImage are annotated as nullable.
        /// </summary>
        public byte[] Photo { get; set; }

        public bool? IsDefaultCompany { get; set; }

        public string? Address { get; set; }

        public string? PostalCode { get; set; }

        public string? City { get; set; }

        public string? RegionCode { get; set; }

        /// <summary>
        /// CountryId is a non-nullable int, so an unset company holds 0 here rather than null. The
        /// nullable ids such as PaymentTypeId and BankId can hold null instead.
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
        /// Agent1 and Agent2 are separate nullable ints. Further down, the InverseAgent1Navigation
        /// and InverseAgent2Navigation lists of CompanyDto are named after each of them.
        /// </summary>
        public int? Agent1 { get; set; }

        public int? Agent2 { get; set; }

        public int? ZoneId { get; set; }

        public string? IsolationLevel { get; set; }

        public string? OwnerName { get; set; }

        public string HealthInsuranceCode { get; set; }

        public Guid? RelatedContactId { get; set; }

        public string? Itcanumber { get; set; }

        public int? AlternativeAddressId { get; set; }

        public int? CreateCompanyId { get; set; }

        public List<AccountantRegistrationDto> AccountantRegistrationCompanies { get; set; } = new();

        public List<AccountantRegistrationDto> AccountantRegistrationDestinationCompanies { get; set; } = new();

        public List<AgentDto> Agents { get; set; } = new();

        public List<AlternativeAddressDto> AlternativeAddressCompanies { get; set; } = new();

        public List<AlternativeAddressDto> AlternativeAddressSuppliers { get; set; } = new();

        public List<B2bpriceListDto> B2bpriceListDestinationCompanies { get; set; } = new();

        public List<B2bpriceListDto> B2bpriceListSourceCompanies { get; set; } = new();

        public List<BuyerPlanDto> BuyerPlanCompanies { get; set; } = new();

        public List<BuyerPlanDto> BuyerPlanSuppliers { get; set; } = new();

        public List<CarrierDto> Carriers { get; set; } = new();

        public List<CoanchartOfAccountDto> CoanchartOfAccounts { get; set; } = new();

        public List<CoancostRevenueCenterDto> CoancostRevenueCenters { get; set; } = new();

        /// <summary>
        /// CoanreportTemplateDetails, CoanreportTemplates and Coansubtotals hold report DTOs that
        /// themselves carry a CompanyId. The detail type holds it as int?, the other two as int.
        /// </summary>
        public List<CoanreportTemplateDetailDto> CoanreportTemplateDetails { get; set; } = new();

        public List<CoanreportTemplateDto> CoanreportTemplates { get; set; } = new();

        public List<CoansubtotalDto> Coansubtotals { get; set; } = new();

        public List<DefaultCauseDto> DefaultCauseDestinationCompanies { get; set; } = new();

        public List<DefaultCauseDto> DefaultCauseSourceCompanies { get; set; } = new();

        /// <summary>
        /// Four DeliveryDocumentDto lists follow, split by name into Agent1, Agent2, destination
        /// company and destination supplier groups. The same kind of split by name recurs for the
        /// InvoiceDto lists below.
        /// </summary>
        public List<DeliveryDocumentDto> DeliveryDocumentAgent1Navigations { get; set; } = new();

        public List<DeliveryDocumentDto> DeliveryDocumentAgent2Navigations { get; set; } = new();

        public List<DeliveryDocumentDto> DeliveryDocumentDestinationCompanies { get; set; } = new();

        public List<DeliveryDocumentDto> DeliveryDocumentDestinationSuppliers { get; set; } = new();

        public List<EicompaniesSenderDto> EicompaniesSenderSenderCompanies { get; set; } = new();

        public List<EntranceGoodDto> EntranceGoods { get; set; } = new();

        public List<FidelityCardTypeDto> FidelityCardTypes { get; set; } = new();

        public List<HealthInsuranceSettingDto> HealthInsuranceSettingCompanies { get; set; } = new();

        public List<HealthInsuranceSettingDto> HealthInsuranceSettingSenderCompanies { get; set; } = new();

        /// <summary>
        /// These two lists hold CompanyDto itself. If a company ends up in its own lists, directly
        /// or through other companies, the object graph has a cycle that a serializer would need to
        /// be set up to handle.
        /// </summary>
        public List<CompanyDto> InverseAgent1Navigation { get; set; } = new();

        public List<CompanyDto> InverseAgent2Navigation { get; set; } = new();

        public List<InvoiceDto> InvoiceAgent1Navigations { get; set; } = new();

        public List<InvoiceDto> InvoiceAgent2Navigations { get; set; } = new();

        public List<InvoiceDto> InvoiceDestinationCompanies { get; set; } = new();

        public List<InvoiceDto> InvoiceSourceCompanies { get; set; } = new();

        public List<ManufactureDto> Manufactures { get; set; } = new();

        public List<MovementDto> MovementRelatedCompanies { get; set; } = new();

        public List<MovementDto> MovementRelatedSuppliers { get; set; } = new();

        public List<OrderDto> OrderCreateCompanies { get; set; } = new();

        public List<OrderDetailDto> OrderDetails { get; set; } = new();

        public List<OrderDto> OrderSupplierCompanies { get; set; } = new();

        public List<PaymentScheduleDto> PaymentScheduleCompanies { get; set; } = new();

        public List<PaymentScheduleDto> PaymentScheduleRelatedCompanies { get; set; } = new();

        public List<PrescriberDto> Prescribers { get; set; } = new();

        public List<ProductSupplierDto> ProductSuppliers { get; set; } = new();

        public List<ProductDto> Products { get; set; } = new();

        public List<PurchaseOrderDto> PurchaseOrders { get; set; } = new();

        public List<SeasonPlanningProductDto> SeasonPlanningProducts { get; set; } = new();

        public List<StoreDto> StoreCompanies { get; set; } = new();

        public List<StoreLayoutDto> StoreLayouts { get; set; } = new();

        public List<StoreOrderDto> StoreOrders { get; set; } = new();

        public List<StoreDto> StoreReplenishmentCompanies { get; set; } = new();
    }
}
