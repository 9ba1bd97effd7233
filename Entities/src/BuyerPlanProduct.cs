/*
 * Describes one product line of a buyer plan, with its codes, costs, reorder flags, classification
 * links and ten numbered attribute slots. Each line belongs to exactly one BuyerPlan and owns the
 * colours, sizes, images and styles that hang off it. BuyerPlanColor and BuyerPlanSize give the
 * per-product options, and BuyerPlanStyle joins one colour and one size of the same product, so
 * styles can be reached from the product or from either option. Most links are nullable ids with
 * optional references, which lets a line exist before its catalogue data is complete.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class BuyerPlanProduct
{
    public int BuyerPlanProductId { get; set; }

    public int BuyerPlanId { get; set; }

    /// <summary>
    /// A string id, unlike the int ids used for the other links, and null when the line is not tied
    /// to a catalogue Product.
    /// </summary>
    public string? ProductId { get; set; }

    /// <summary>
    /// Code and Name use null!, so they read as null on a new instance until set, despite the
    /// non-nullable type.
    /// </summary>
    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int? ProductSubfamilyId { get; set; }

    public string? Description { get; set; }

    public int? MaterialId { get; set; }

    public int? CompositionId { get; set; }

    public int? VatId { get; set; }

    public int? SizeClassId { get; set; }

    public int? ProducerLineId { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Quantity is a required int, so it reads 0 on a new instance rather than null.
    /// </summary>
    public int Quantity { get; set; }

    /// <summary>
    /// The gross cost, both discount percentages and the net cost are separate stored decimal?
    /// values; no property in this file derives the net figure from the others, so a change to one
    /// leaves the rest as they were.
    /// </summary>
    public decimal? UnitCostVatExcluded { get; set; }

    public decimal? DiscountPercent1 { get; set; }

    public decimal? DiscountPercent2 { get; set; }

    public decimal? NetUnitCostVatExluded { get; set; }

    /// <summary>
    /// The sale price is stored VAT-included, while the cost fields above are VAT-excluded.
    /// </summary>
    public decimal? UnitSalePriceVatIncluded { get; set; }

    public string? EnglishName { get; set; }

    public string? LabelName { get; set; }

    public int? ProductTypeId { get; set; }

    public int? LinkageId { get; set; }

    public int? UnitOfMeasureId { get; set; }

    public int? ProductGroupId { get; set; }

    public int? ThemeId { get; set; }

    public int? EventId { get; set; }

    public int? SeasonalityId { get; set; }

    /// <summary>
    /// Weight and volume are single-precision floats, so large or finely divided values can lose
    /// digits compared with the decimal price fields.
    /// </summary>
    public float? WeightInGrams { get; set; }

    public float? VolumeInCm3 { get; set; }

    public int? OriginCountryId { get; set; }

    /// <summary>
    /// Another string id, matched by the CustomsCode reference below.
    /// </summary>
    public string? CustomsCodeId { get; set; }

    /// <summary>
    /// A single icon stored on the line itself, separate from the images held in BuyerPlanImages.
    /// </summary>
    public byte[]? ImageIcon { get; set; }

    public bool IsReorderable { get; set; }

    /// <summary>
    /// Minimum quantity and lot multiplier are nullable and independent of IsReorderable; nothing
    /// in this file ties them to that flag.
    /// </summary>
    public int? MinReorderQty { get; set; }

    public int? ReorderLotSizeMultiplier { get; set; }

    public bool IsReplenishable { get; set; }

    public bool IsSensitive { get; set; }

    public bool IsNickelFree { get; set; }

    /// <summary>
    /// CreateTime is required, while ModifyTime and DisableTime stay null until set.
    /// </summary>
    public DateTime CreateTime { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? DisableTime { get; set; }

    /// <summary>
    /// Ten numbered attribute slots, Attribute0Id to Attribute9Id, each with its own reference type
    /// ProductAttributes0 to ProductAttributes9, so a new slot needs both an id and a matching
    /// reference.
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
    /// Nullable flag, so it can be true, false or unset, unlike the plain bool flags around it.
    /// </summary>
    public bool? IsManualEdited { get; set; }

    public string? SupplierProductCode { get; set; }

    public bool IsCancelled { get; set; }

    public virtual ProductAttributes0? Attribute0 { get; set; }

    public virtual ProductAttributes1? Attribute1 { get; set; }

    public virtual ProductAttributes2? Attribute2 { get; set; }

    public virtual ProductAttributes3? Attribute3 { get; set; }

    public virtual ProductAttributes4? Attribute4 { get; set; }

    public virtual ProductAttributes5? Attribute5 { get; set; }

    public virtual ProductAttributes6? Attribute6 { get; set; }

    public virtual ProductAttributes7? Attribute7 { get; set; }

    public virtual ProductAttributes8? Attribute8 { get; set; }

    public virtual ProductAttributes9? Attribute9 { get; set; }

    /// <summary>
    /// Required parent plan, initialised with null! so it reads null until assigned or loaded.
    /// </summary>
    public virtual BuyerPlan BuyerPlan { get; set; } = null!;

    public virtual Composition? Composition { get; set; }

    public virtual CustomsCode? CustomsCode { get; set; }

    public virtual Event? Event { get; set; }

    public virtual Linkage? Linkage { get; set; }

    public virtual Material? Material { get; set; }

    public virtual OriginCountry? OriginCountry { get; set; }

    public virtual ProducerLine? ProducerLine { get; set; }

    public virtual Product? Product { get; set; }

    public virtual ProductGroup? ProductGroup { get; set; }

    public virtual ProductSubfamily? ProductSubfamily { get; set; }

    public virtual ProductType? ProductType { get; set; }

    public virtual Seasonality? Seasonality { get; set; }

    public virtual SizeClass? SizeClass { get; set; }

    public virtual Theme? Theme { get; set; }

    public virtual UnitsOfMeasure? UnitOfMeasure { get; set; }

    public virtual Vat? Vat { get; set; }

    public virtual ICollection<BuyerPlanColor> BuyerPlanColors { get; set; } = new List<BuyerPlanColor>();

    public virtual ICollection<BuyerPlanImage> BuyerPlanImages { get; set; } = new List<BuyerPlanImage>();

    public virtual ICollection<BuyerPlanSize> BuyerPlanSizes { get; set; } = new List<BuyerPlanSize>();

    /// <summary>
    /// Styles here are the same rows that BuyerPlanColor and BuyerPlanSize list, seen from the
    /// product side.
    /// </summary>
    public virtual ICollection<BuyerPlanStyle> BuyerPlanStyles { get; set; } = new List<BuyerPlanStyle>();
}
