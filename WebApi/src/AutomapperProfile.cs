/*
 * Registers the AutoMapper maps between the entity types and their DTOs. The constructor first
 * declares each map pair, mostly entity to DTO, with ReverseMap or an explicit DTO-to-entity map
 * where both directions are needed and a few members ignored by name. It then registers a
 * ForAllMaps callback that walks every destination property. In entity-to-DTO maps, members whose
 * type is a DTO become explicit expansions unless their "DtoName.Member" key is listed in
 * ProjectedTrees. In DTO-to-entity maps, members whose type is an entity are ignored.
 * ProjectedTrees therefore decides which related DTOs a ProjectTo query reads without being asked.
 */
using AutoMapper;
using AutoMapper.Internal;
using Entities.Entities;
using Dtos;
using System.Linq.Expressions;
using System.Web;

/// <summary>
/// AutoMapper profile whose whole configuration is declared in the constructor and read when a
/// mapper configuration that includes this profile is built.
/// </summary>
public class AutomapperProfile : Profile
{
    public AutomapperProfile()
    {
        // Plain entity-to-DTO maps that match members by name. Any DTO-typed member of these DTOs
        // falls under the explicit-expansion rule at the end of the constructor.
        CreateMap<TableUpdate, TableUpdateDto>();
        CreateMap<BarcodeType, BarcodeTypeDto>();
        CreateMap<AccountType, AccountTypeDto>();
        CreateMap<CauseGroup, CauseGroupDto>();
        CreateMap<Cause, CauseDto>();
        CreateMap<Currency, CurrencyDto>();
        CreateMap<CurrenciesRate, CurrenciesRateDto>();
        CreateMap<Language, LanguageDto>();
        CreateMap<Country, CountryDto>();

        CreateMap<CompanyType, CompanyTypeDto>();
        CreateMap<Bank, BankDto>();
        CreateMap<Company, CompanyDto>();
        CreateMap<CurrencyDivision, CurrencyDivisionDto>();
        CreateMap<DiscountCause, DiscountCauseDto>();
        CreateMap<ReturnProductReason, ReturnProductReasonDto>();


        CreateMap<ProducerType, ProducerTypeDto>();
        CreateMap<Producer, ProducerDto>();
        CreateMap<ProducerLine, ProducerLineDto>();
        CreateMap<Vat, VatDto>();
        CreateMap<CountryVat, CountryVatDto>();
        CreateMap<SizeClass, SizeClassDto>();
        CreateMap<Size, SizeDto>();
        CreateMap<ProductFamily, ProductFamilyDto>();
        CreateMap<FiscalExpenseType, FiscalExpenseTypeDto>();
        CreateMap<ProductSubfamily, ProductSubfamilyDto>();
        CreateMap<ProductType, ProductTypeDto>();
        CreateMap<Season, SeasonDto>();
        CreateMap<Store, StoreDto>();
        CreateMap<ColorGroup, ColorGroupDto>();
        CreateMap<Color, ColorDto>();
        CreateMap<StyleAttribute, StyleAttributeDto>();
        CreateMap<ProductContainerType, ProductContainerTypeDto>();
        CreateMap<PosPaymentType, PosPaymentTypeDto>();
        CreateMap<PromotionType, PromotionTypeDto>();
        CreateMap<City, CityDto>();
        CreateMap<SecuritySystemUser, SecuritySystemUserDto>();
        CreateMap<SaleTarget, SaleTargetDto>();
        CreateMap<SecuritySystemRole, SecuritySystemRoleDto>();
        // Join-entity map, kept with its names as they stand so member matching by name works on
        // both sides.
        CreateMap<SecuritySystemUserUsersSecuritySystemRoleRole, SecuritySystemUserUsersSecuritySystemRoleRoleDto>();
        CreateMap<Linkage, LinkageDto>();
        CreateMap<ProductGroup, ProductGroupDto>();
        CreateMap<Material, MaterialDto>();
        CreateMap<Theme, ThemeDto>();
        CreateMap<Entities.Entities.Event, EventDto>();
        CreateMap<Seasonality, SeasonalityDto>();
        CreateMap<Composition, CompositionDto>();
        CreateMap<OriginCountry, OriginCountryDto>();
        CreateMap<StoreSetup, StoreSetupDto>();
        CreateMap<CustomsCode, CustomsCodeDto>();
        CreateMap<SecuritySystemUserUsersStore, SecuritySystemUserUsersStoreDto>();
        CreateMap<AccountantKeysCategory, AccountantKeysCategoryDto>();
        CreateMap<AccountantKey, AccountantKeyDto>();
        CreateMap<AlternativeAddress, AlternativeAddressDto>();
        CreateMap<SecuritySystemPermissionsCategory, SecuritySystemPermissionsCategoryDto>();
        CreateMap<SecuritySystemPermission, SecuritySystemPermissionDto>();
        CreateMap<SecuritySystemRolePermission, SecuritySystemRolePermissionDto>();
        CreateMap<MoneyMovementType, MoneyMovementTypeDto>();
        // ReverseMap also registers the MoneyMovementDto-to-MoneyMovement direction, so this one
        // line gives both maps.
        CreateMap<MoneyMovement, MoneyMovementDto>().ReverseMap();
        CreateMap<Zone, ZoneDto>();
        CreateMap<UnitsOfMeasure, UnitsOfMeasureDto>();
        CreateMap<CustomResource, CustomResourceDto>();
        CreateMap<AttachmentType, AttachmentTypeDto>();
        CreateMap<ClinicalParameter, ClinicalParameterDto>();
        CreateMap<CountryVatRule, CountryVatRuleDto>();
        CreateMap<PurchaseOrderType, PurchaseOrderTypeDto>();
        CreateMap<OrderType, OrderTypeDto>();
        CreateMap<FidelityRedemptionType, FidelityRedemptionTypeDto>();
        CreateMap<FidelityRedemptionRule, FidelityRedemptionRuleDto>();
        CreateMap<FidelityCardType, FidelityCardTypeDto>();
        CreateMap<PurchaseOrderState, PurchaseOrderStateDto>();
        CreateMap<PaymentType, PaymentTypeDto>();
        CreateMap<Feature, FeatureDto>();
        CreateMap<FeatureValue, FeatureValueDto>();
        CreateMap<DefaultCause, DefaultCauseDto>();
        CreateMap<LabelType, LabelTypeDto>();
        CreateMap<GoodsAppearance, GoodsAppearanceDto>();
        CreateMap<ClusterCategory, ClusterCategoryDto>();
        CreateMap<StoreCluster, StoreClusterDto>();
        CreateMap<StoreClusterDetail, StoreClusterDetailDto>();
        CreateMap<ContactCluster, ContactClusterDto>();
        CreateMap<Carrier, CarrierDto>();
        CreateMap<Report, ReportDto>();
        CreateMap<ReportParameter, ReportParameterDto>();
        CreateMap<Time, TimeDto>();
        CreateMap<ProductAttributes0, ProductAttributes0Dto>();
        CreateMap<ProductAttributes1, ProductAttributes1Dto>();
        CreateMap<ProductAttributes2, ProductAttributes2Dto>();
        CreateMap<ProductAttributes3, ProductAttributes3Dto>();
        CreateMap<ProductAttributes4, ProductAttributes4Dto>();
        CreateMap<ProductAttributes5, ProductAttributes5Dto>();
        CreateMap<ProductAttributes6, ProductAttributes6Dto>();
        CreateMap<ProductAttributes7, ProductAttributes7Dto>();
        CreateMap<ProductAttributes8, ProductAttributes8Dto>();
        CreateMap<ProductAttributes9, ProductAttributes9Dto>();
        CreateMap<Layout, LayoutDto>();
        CreateMap<StoreLayout, StoreLayoutDto>();
        CreateMap<Prescriber, PrescriberDto>().ReverseMap();
        CreateMap<ClinicalStatus, ClinicalStatusDto>().ReverseMap();


        // ImageIcon is skipped by both Map and ProjectTo, so the DTO's ImageIcon stays at its
        // default after mapping.
        CreateMap<Product, ProductDto>()
        .ForMember(dest => dest.ImageIcon, opt => opt.Ignore()); ;
        CreateMap<Style, StyleDto>();
        CreateMap<StyleBarcode, StyleBarcodeDto>();
        CreateMap<ProductFeature, ProductFeatureDto>();
        CreateMap<ProductSupplier, ProductSupplierDto>();
        CreateMap<PriceList, PriceListDto>();
        CreateMap<PriceListsDetail, PriceListsDetailDto>();
        CreateMap<B2cpriceList, B2cpriceListDto>();
        CreateMap<B2bpriceList, B2bpriceListDto>();
        CreateMap<B2bpriceListDetail, B2bpriceListDetailDto>();
        CreateMap<ProductImage, ProductImageDto>();
        CreateMap<Translation, TranslationDto>();
        CreateMap<PromotionDetail, PromotionDetailDto>();
        CreateMap<PromotionStore, PromotionStoreDto>();
        CreateMap<Promotion, PromotionDto>();
        CreateMap<PromotionDetailsExcluded, PromotionDetailsExcludedDto>();
        CreateMap<TileMenuCategory, TileMenuCategoryDto>();
        CreateMap<TileMenuStyle, TileMenuStyleDto>();
        CreateMap<VoucherGenerator, VoucherGeneratorDto>();
        CreateMap<ReorderPoint, ReorderPointDto>();

        // With ReverseMap, an OrderDto can be mapped back onto an Order. In that direction the
        // loop below ignores the entity-typed members, so only the order's own columns are copied.
        CreateMap<Order, OrderDto>().ReverseMap();
        CreateMap<OrderDetail, OrderDetailDto>().ReverseMap();
        CreateMap<OrderAction, OrderActionDto>().ReverseMap();
        CreateMap<OrderDetailGlass, OrderDetailGlassDto>();
        CreateMap<OrderDetailDiscount, OrderDetailDiscountDto>();
        CreateMap<Movement, MovementDto>();
        // Mapping a ContactDto onto an existing Contact leaves the entity's FidelityCard member
        // untouched.
        CreateMap<ContactDto, Contact>().
           ForMember(dest => dest.FidelityCard, opt => opt.Ignore()); ;
        CreateMap<MovementDiscount, MovementDiscountDto>();
        CreateMap<MovementSn, MovementSnDto>();
        CreateMap<Contact, ContactDto>();
        CreateMap<FidelityCard, FidelityCardDto>().ReverseMap();
        CreateMap<DeliveryDocument, DeliveryDocumentDto>(); ;
        // The serial-number list of a delivery-document detail is excluded by name from this
        // entity-to-DTO map.
        CreateMap<DeliveryDocumentDetail, DeliveryDocumentDetailDto>()
            .ForMember(src => src.DeliveryDocumentSns, opt => opt.Ignore());
        CreateMap<DeliveryDocumentSn, DeliveryDocumentSnDto>();
        CreateMap<EntranceGood, EntranceGoodDto>();
        // The day close's VAT rows and money movements are not copied onto the entity. Their own
        // DTO maps follow, so each child row can be mapped on its own.
        CreateMap<StoreDayCloseDto, StoreDayClose>()
            .ForMember(src => src.StoreDayCloseVats, opt => opt.Ignore())
            .ForMember(src => src.MoneyMovements, opt => opt.Ignore());
        CreateMap<StoreDayCloseVatDto, StoreDayCloseVat>();
        CreateMap<MoneyMovementDto, MoneyMovement>();
        // Receipt discounts and payments are skipped here. ReceiptDiscountDto and
        // ReceiptPaymentDto have separate maps below for mapping those rows one at a time.
        CreateMap<ReceiptDto, Receipt>()
            .ForMember(src => src.ReceiptDiscounts, opt => opt.Ignore())
            .ForMember(src => src.ReceiptPayments, opt => opt.Ignore());
        CreateMap<ReceiptDiscountDto, ReceiptDiscount>();
        CreateMap<ReceiptPaymentDto, ReceiptPayment>();
        // A movement's serial numbers, discounts and Receipt are not written onto the entity. The
        // serial and discount rows use the two maps that follow.
        CreateMap<MovementDto, Movement>()
            .ForMember(src => src.MovementSns, opt => opt.Ignore())
            .ForMember(src => src.MovementDiscounts, opt => opt.Ignore())
            .ForMember(src => src.Receipt, opt => opt.Ignore());
        CreateMap<MovementSnDto, MovementSn>();
        CreateMap<MovementDiscountDto, MovementDiscount>();
        CreateMap<MovementsToDownloadDto, MovementsToDownload>();
        CreateMap<SessionDto, Session>();
        CreateMap<TransactionsSignatureDto, TransactionsSignature>();
        // The detail rows and entrance goods of an incoming delivery document are skipped. Each
        // has its own DTO-to-entity map below.
        CreateMap<DeliveryDocumentDto, DeliveryDocument>()
            .ForMember(src => src.DeliveryDocumentDetails, opt => opt.Ignore())
            .ForMember(src => src.EntranceGoods, opt => opt.Ignore());
        // The detail entity's movement links and serial numbers are not filled from the DTO.
        // DeliveryDocumentSnDto has its own map.
        CreateMap<DeliveryDocumentDetailDto, DeliveryDocumentDetail>()
            .ForMember(src => src.MovementDeliveryDocumentDetails, opt => opt.Ignore())
            .ForMember(src => src.MovementEntranceGoodsDeliveryDetails, opt => opt.Ignore())
            .ForMember(src => src.DeliveryDocumentSns, opt => opt.Ignore());
        CreateMap<DeliveryDocumentSnDto, DeliveryDocumentSn>();
        // The entrance-goods row keeps whatever DeliveryDocument member it already had. Only its
        // own values come from the DTO.
        CreateMap<EntranceGoodDto, EntranceGood>()
            .ForMember(src => src.DeliveryDocument, opt => opt.Ignore());
        CreateMap<EntranceGoodsOrderDetailDto, EntranceGoodsOrderDetail>().ReverseMap();
        CreateMap<StoreOrder, StoreOrderDto>().ReverseMap();
        CreateMap<StoreOrderDetail, StoreOrderDetailDto>().ReverseMap();
        CreateMap<BuyerPlan, BuyerPlanDto>().ReverseMap();
        CreateMap<PurchaseOrder, PurchaseOrderDto>().ReverseMap();
        CreateMap<PurchaseOrderProduct, PurchaseOrderProductDto>().ReverseMap();
        CreateMap<PurchaseOrderStyle, PurchaseOrderStyleDto>().ReverseMap();
        CreateMap<StoreVisitor, StoreVisitorDto>();
        CreateMap<ItemTemplate, ItemTemplateDto>();
        CreateMap<ItemTemplateDetail, ItemTemplateDetailDto>();
        CreateMap<ItemTemplateRowType, ItemTemplateRowTypeDto>();
        CreateMap<ContactClusterDetail, ContactClusterDetailDto>().ReverseMap();
        CreateMap<ProductContainer, ProductContainerDto>().ReverseMap();
        CreateMap<ProductContainerDetail, ProductContainerDetailDto>().ReverseMap();
        CreateMap<ProductContainersSn, ProductContainersSnDto>().ReverseMap();
        // Invoice details are skipped on the header. InvoiceDetailDto is mapped separately on the
        // next line.
        CreateMap<InvoiceDto, Invoice>()
            .ForMember(src => src.InvoiceDetails, opt => opt.Ignore());
        CreateMap<InvoiceDetailDto, InvoiceDetail>();
        CreateMap<Inventory, InventoryDto>().ReverseMap();
        CreateMap<InventoryDetail, InventoryDetailDto>().ReverseMap();
        CreateMap<InventoryContainer, InventoryContainerDto>().ReverseMap();
        CreateMap<Progressive, ProgressiveDto>().ReverseMap();
        CreateMap<StoreMonthClose, StoreMonthCloseDto>().ReverseMap();
        CreateMap<StoreYearClose, StoreYearCloseDto>().ReverseMap();
        CreateMap<FidelityTransaction, FidelityTransactionDto>().ReverseMap();
        CreateMap<Attachment, AttachmentDto>().ReverseMap();
        CreateMap<Prospect, ProspectDto>().ReverseMap();
        CreateMap<InvoiceNumberRule, InvoiceNumberRuleDto>();
        CreateMap<StoreWarehouse, StoreWarehouseDto>();
        CreateMap<WarehouseType, WarehouseTypeDto>();
        CreateMap<SyncStore, SyncStoreDto>();
        CreateMap<ApplicationLogDto, ApplicationLog>();
        CreateMap<VoucherDto, Voucher>();
        CreateMap<VoucherMovementDto, VoucherMovement>();
        CreateMap<SharedContactDto, SharedContact>();
        CreateMap<License, LicenseDto>();
        CreateMap<Authorization, AuthorizationDto>();
        CreateMap<UpdateCommand, UpdateCommandDto>();
        CreateMap<UpdateCommandStore, UpdateCommandStoreDto>().ReverseMap();
        // Same-type map that copies member values from one OrderDetailDiscount to another. The
        // ignore branch of the loop needs a source in the Dtos namespace, so it never applies
        // here.
        CreateMap<OrderDetailDiscount, OrderDetailDiscount>();
        CreateMap<OrderDetailGlass, OrderDetailGlass>();
        CreateMap<OrderDetailGlassDto, OrderDetailGlass>();
        CreateMap<OrderDetailDiscountDto, OrderDetailDiscount>();
        CreateMap<OrderDetailCustomization, OrderDetailCustomizationDto>().ReverseMap();
        CreateMap<OrderActionDetail, OrderActionDetailDto>().ReverseMap();

        // ProjectTo reads the related rows only for the trees the stores download (an order with its
        // details, a delivery document with its rows...); the other DTO members are expanded on request.
        // The controllers upsert the rows of a tree one by one (UpsertEntityAsync), so a DTO's related DTOs
        // are not mapped onto the entity's navigations.
        this.Internal().ForAllMaps((typeMap, map) =>
        {
            // Every public property of the destination type is checked, whether or not a map
            // member was configured for it above.
            foreach (var member in typeMap.DestinationType.GetProperties())
            {
                // Collections and other generic types are judged by their first type argument. For
                // example, ICollection<OrderDetailDto> gives OrderDetailDto in namespace "Dtos". A
                // nullable int gives int, which matches neither branch.
                var memberType = member.PropertyType.IsGenericType ? member.PropertyType.GetGenericArguments()[0] : member.PropertyType;
                // Namespaces are compared as exact strings, so a type in a sub-namespace such as
                // "Dtos.X" matches neither branch. The key uses the DTO's short type name:
                // "OrderDto" plus "." plus "OrderDetails" gives "OrderDto.OrderDetails", which is
                // in the set, so that member is projected by default.
                if (typeMap.SourceType.Namespace == "Entities.Entities" && memberType.Namespace == "Dtos"
                    && !ProjectedTrees.Contains(typeMap.DestinationType.Name + "." + member.Name))
                {
                    // Explicit expansion keeps this member out of a ProjectTo query unless the
                    // caller names it among the members to expand. Renaming a DTO or member listed
                    // in ProjectedTrees drops it here silently.
                    map.ForMember(member.Name, opt => opt.ExplicitExpansion());
                }
                else if (typeMap.SourceType.Namespace == "Dtos" && memberType.Namespace == "Entities.Entities")
                {
                    // Entity-typed members of a DTO-to-entity map, including those created by
                    // ReverseMap, are never written. This holds even where no Ignore was declared
                    // above.
                    map.ForMember(member.Name, opt => opt.Ignore());
                }
            }
        });
    }

    /// <summary>
    /// Keys have the form "DtoTypeName.PropertyName" and must match the DTO's short name and
    /// property name exactly. The set is a static field, so it is already filled when the
    /// constructor's callback reads it.
    /// </summary>
    private static readonly HashSet<string> ProjectedTrees = new()
    {
        "OrderDto.OrderDetails", "OrderDto.OrderActions", "OrderActionDto.OrderActionDetails",
        "OrderDetailDto.OrderDetailDiscounts", "OrderDetailDto.OrderDetailCustomizations", "OrderDetailDto.OrderDetailGlass",
        "DeliveryDocumentDto.DeliveryDocumentDetails", "DeliveryDocumentDto.EntranceGoods",
        "DeliveryDocumentDetailDto.MovementDeliveryDocumentDetails",
        "PurchaseOrderDto.PurchaseOrderProducts", "PurchaseOrderProductDto.PurchaseOrderStyles",
        "ProductContainerDto.ProductContainerDetails", "ProductContainerDetailDto.ProductContainersSns",
        "StoreOrderDto.StoreOrderDetails", "InventoryDto.InventoryDetails", "ItemTemplateDto.ItemTemplateDetails",
        "MovementDto.MovementDiscounts", "MovementDto.MovementSns",
    };

}
