/*
 * Mirrors a full product record: string identifier and code, many optional foreign keys as
 * nullable ints, sales and stock flags, times, and eighteen child lists linking the product to
 * pricing, promotions, purchasing, planning and styles. Every property is an auto-property with no
 * logic, so rules about which fields must be filled live outside this type. A new instance has
 * null ProductId, Code and Name despite their non-nullable types, zero for the required int keys,
 * false for the plain bool flags and empty lists.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public partial class ProductDto
{
    /// <summary>
    /// ProductId is a string, not a number or Guid. The family-attribute, feature, image and
    /// supplier records refer back to it with the same string type.
    /// </summary>
    public string ProductId { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? EnglishName { get; set; }

    public string? LabelName { get; set; }

    public string? Description { get; set; }

    public int? ProductTypeId { get; set; }

    public int? ProducerLineId { get; set; }

    /// <summary>
    /// ProductSubfamilyId, SeasonId, VatId and SizeClassId are non-nullable, so an unassigned one
    /// reads as 0 rather than null. The neighbouring keys are nullable and use null when absent.
    /// </summary>
    public int ProductSubfamilyId { get; set; }

    public int SeasonId { get; set; }

    public int VatId { get; set; }

    public int SizeClassId { get; set; }

    public int? LinkageId { get; set; }

    public int? UnitOfMeasureId { get; set; }

    public int? ProductGroupId { get; set; }

    public int? MaterialId { get; set; }

    public int? ThemeId { get; set; }

    public int? EventId { get; set; }

    public int? SeasonalityId { get; set; }

    /// <summary>
    /// Weight and volume are float? rather than decimal, so a value such as 0.1 is stored
    /// approximately.
    /// </summary>
    public float? WeightInGrams { get; set; }

    public float? VolumeInCm3 { get; set; }

    public int? CompositionId { get; set; }

    public int? OriginCountryId { get; set; }

    /// <summary>
    /// CustomsCodeId is a string, unlike the other Id properties, which are ints.
    /// </summary>
    public string? CustomsCodeId { get; set; }

    /// <summary>
    /// ImageIcon holds raw image bytes, or null when no icon is set.
    /// </summary>
    public byte[]? ImageIcon { get; set; }

    /// <summary>
    /// IsReorderable and MinReorderQty are independent; nothing here requires a quantity when the
    /// flag is true.
    /// </summary>
    public bool IsReorderable { get; set; }

    public decimal? MinReorderQty { get; set; }

    public bool IsReplenishable { get; set; }

    public bool IsSensitive { get; set; }

    /// <summary>
    /// IsNickelFree is a three-state bool?, so null is distinct from false and callers must handle
    /// all three states.
    /// </summary>
    public bool? IsNickelFree { get; set; }

    /// <summary>
    /// CreateTime is non-nullable and reads DateTime.MinValue until set. ModifyTime, DisableTime,
    /// EcommerceDisableTime and EnableTime are nullable.
    /// </summary>
    public DateTime CreateTime { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? DisableTime { get; set; }

    /// <summary>
    /// Attribute0Id to Attribute9Id are ten separate nullable slots, not an array. Code that picks
    /// a slot by number must map 0–9 to the matching property by hand.
    /// </summary>
    public int? Attribute0Id { get; set; }

    public int? Attribute1Id { get; set; }

    public int? Attribute2Id { get; set; }

    public int? Attribute3Id { get; set; }

    public int? Attribute4Id { get; set; }

    public int? Attribute5Id { get; set; }

    public int? Attribute6Id { get; set; }

    public int? Attribute7Id { get; set; }

    public int? Attribute8Id { get; set; }

    public int? Attribute9Id { get; set; }

    /// <summary>
    /// StandardCost is decimal?, so a missing cost stays null rather than 0.
    /// </summary>
    public decimal? StandardCost { get; set; }

    public bool IsSyncEnabled { get; set; }

    public bool HasSerialNumber { get; set; }

    public bool IsPriceChangeRequired { get; set; }

    public bool MedicalDevice { get; set; }

    public bool IsPosSaleEnabled { get; set; }

    public bool IsWorkOrderSaleEnabled { get; set; }

    public bool IsOutOfStockSaleEnabled { get; set; }

    public bool IsDiscountEnabled { get; set; }

    public int? DefaultSupplierId { get; set; }

    public bool? IsEcommerceEnabled { get; set; }

    public int? DistributionStoreClusterId { get; set; }

    /// <summary>
    /// ReorderLotSizeMultiplier has no range check; zero or negative values are accepted as set.
    /// </summary>
    public int? ReorderLotSizeMultiplier { get; set; }

    public bool? IsManualVoucher { get; set; }

    public DateTime? EcommerceDisableTime { get; set; }

    /// <summary>
    /// SaleEndDays and ValidityDays are plain nullable day counts; nothing here relates them to any
    /// of the time properties.
    /// </summary>
    public int? SaleEndDays { get; set; }

    public int? ValidityDays { get; set; }

    public bool? HasLotNumber { get; set; }

    public string? CompositionExtended { get; set; }

    public string? UsageInstructions { get; set; }

    public DateTime? EnableTime { get; set; }

    public string? ExternalCode { get; set; }

    public int? CreateCompanyId { get; set; }

    public bool? IsRefundable { get; set; }

    public bool? IsInventoriable { get; set; }

    public bool? ExcludeFromSellOutStatistics { get; set; }

    public int? PreparationZoneId { get; set; }

    public int? StoreBrandId { get; set; }

    /// <summary>
    /// Each collection starts as an empty List, so a fresh instance can be enumerated without null
    /// checks, though a caller may still assign null.
    /// </summary>
    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();

    public List<ItemTemplateDto> ItemTemplates { get; set; } = new List<ItemTemplateDto>();

    public List<LensPriceRangeDto> LensPriceRanges { get; set; } = new List<LensPriceRangeDto>();

    public List<LensStockCombinationDto> LensStockCombinations { get; set; } = new List<LensStockCombinationDto>();

    public List<ManufactureProductDto> ManufactureProducts { get; set; } = new List<ManufactureProductDto>();

    public List<PriceListChangeDto> PriceListChanges { get; set; } = new List<PriceListChangeDto>();

    public List<PriceListsDetailDto> PriceListsDetails { get; set; } = new List<PriceListsDetailDto>();

    public List<ProductBoxDto> ProductBoxes { get; set; } = new List<ProductBoxDto>();

    public List<ProductFamilyAttributeDto> ProductFamilyAttributes { get; set; } = new List<ProductFamilyAttributeDto>();

    public List<ProductFeatureDto> ProductFeatures { get; set; } = new List<ProductFeatureDto>();

    public List<ProductImageDto> ProductImages { get; set; } = new List<ProductImageDto>();

    public List<ProductSupplierDto> ProductSuppliers { get; set; } = new List<ProductSupplierDto>();

    public List<PromotionDetailDto> PromotionDetails { get; set; } = new List<PromotionDetailDto>();

    public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new List<PromotionDetailsExcludedDto>();

    public List<PurchaseOrderProductDto> PurchaseOrderProducts { get; set; } = new List<PurchaseOrderProductDto>();

    public List<PurchasePlanDetailDto> PurchasePlanDetails { get; set; } = new List<PurchasePlanDetailDto>();

    public List<SeasonPlanningProductDto> SeasonPlanningProducts { get; set; } = new List<SeasonPlanningProductDto>();

    public List<StyleDto> Styles { get; set; } = new List<StyleDto>();
}
