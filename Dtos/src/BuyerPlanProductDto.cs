/*
 * Describes one product line inside a buyer plan. It links back to its plan only through
 * BuyerPlanId, not through an object reference. It gathers identity, catalogue ids, pricing,
 * logistics and flag data in flat properties, and nests four child lists (colors, images, sizes
 * and styles) plus season planning products. Nothing in the class computes a value or checks one
 * field against another. Any consistency between the figures is up to the code that fills it.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class BuyerPlanProductDto
{
    public int BuyerPlanProductId { get; set; }

    public int BuyerPlanId { get; set; }

    public string? ProductId { get; set; }

    public string? Code { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public string? Description { get; set; }

    public int? MaterialId { get; set; }

    public int? CompositionId { get; set; }

    public int? VatId { get; set; }

    public int? SizeClassId { get; set; }

    public int? ProducerLineId { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Quantity is a non-nullable int, so an unset quantity reads as 0 rather than as absent.
    /// </summary>
    public int Quantity { get; set; }

    /// <summary>
    /// The four price and discount fields are stored independently. For example, a unit cost of 100
    /// with DiscountPercent1 of 10 does not make the class fill in NetUnitCostVatExluded. Whatever
    /// value is assigned there is kept as is.
    /// </summary>
    public decimal? UnitCostVatExcluded { get; set; }

    public decimal? DiscountPercent1 { get; set; }

    public decimal? DiscountPercent2 { get; set; }

    public decimal? NetUnitCostVatExluded { get; set; }

    public decimal? UnitSalePriceVatIncluded { get; set; }

    /// <summary>
    /// EnglishName, LabelName and Name are declared non-nullable but start as null until set, so
    /// reading them on a fresh instance yields null.
    /// </summary>
    public string EnglishName { get; set; } = null!;

    public string LabelName { get; set; } = null!;

    public int? ProductTypeId { get; set; }

    public int? LinkageId { get; set; }

    public int? UnitOfMeasureId { get; set; }

    public int? ProductGroupId { get; set; }

    public int? ThemeId { get; set; }

    public int? EventId { get; set; }

    public int? SeasonalityId { get; set; }

    public float? WeightInGrams { get; set; }

    public float? VolumeInCm3 { get; set; }

    public int? OriginCountryId { get; set; }

    public string? CustomsCodeId { get; set; }

    /// <summary>
    /// Raw image bytes stored directly on the product, separate from the BuyerPlanImages list.
    /// </summary>
    public byte[]? ImageIcon { get; set; }

    /// <summary>
    /// The reorder and replenish flags and the two nullable quantities are independent.
    /// MinReorderQty may hold a value even when IsReorderable is false.
    /// </summary>
    public bool IsReorderable { get; set; }

    public int? MinReorderQty { get; set; }

    public int? ReorderLotSizeMultiplier { get; set; }

    public bool IsReplenishable { get; set; }

    public bool IsSensitive { get; set; }

    public bool IsNickelFree { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? DisableTime { get; set; }

    /// <summary>
    /// Ten numbered attribute slots, 0 through 9. Each is an optional id, and null means the slot
    /// is unused.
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

    public bool HasSerialNumber { get; set; }

    public bool MedicalDevice { get; set; }

    /// <summary>
    /// A nullable bool with three states: true, false, or null when never set.
    /// </summary>
    public bool? IsManualEdited { get; set; }

    public string? SupplierProductCode { get; set; }

    public bool IsCancelled { get; set; }

    public bool IsB2cpriceManualEdited { get; set; }

    public string Name { get; set; } = null!;

    /// <summary>
    /// All child lists start empty rather than null, and their items refer back through
    /// BuyerPlanProductId.
    /// </summary>
    public List<BuyerPlanColorDto> BuyerPlanColors { get; set; } = new();

    public List<BuyerPlanImageDto> BuyerPlanImages { get; set; } = new();

    public List<BuyerPlanSizeDto> BuyerPlanSizes { get; set; } = new();

    public List<BuyerPlanStyleDto> BuyerPlanStyles { get; set; } = new();

    public List<SeasonPlanningProductDto> SeasonPlanningProducts { get; set; } = new();
}
