/*
 * Describes one row of a Promotion, found through PromotionId and RowNumber. The row can target
 * one product, or a family, subfamily, style, group, type or producer line, each through its own
 * optional id and navigation. It carries price bounds, price, points, percentage and value
 * discounts, combo group data, and independent IsTrigger and IsEffect flags. Nothing in this class
 * makes only one target id non-null, or stops a row from being both trigger and effect.
 */
namespace Entities.Entities;

public partial class PromotionDetail
{
    public int PromotionDetailId { get; set; }

    public int PromotionId { get; set; }

    /// <summary>
    /// RowNumber orders the rows inside a promotion.
    /// </summary>
    public int RowNumber { get; set; }

    public string? ProductId { get; set; }

    /// <summary>
    /// MinimumPrice and MaximumPrice are separate optional bounds, and this class does not check
    /// that the minimum is not above the maximum.
    /// </summary>
    public decimal? MinimumPrice { get; set; }

    public decimal? MaximumPrice { get; set; }

    public decimal? Price { get; set; }

    public short? Points { get; set; }

    public bool? IsDisabled { get; set; }

    public DateTime? DisabledTime { get; set; }

    /// <summary>
    /// Discount and DiscountValue are two separate optional amounts stored side by side.
    /// </summary>
    public decimal? Discount { get; set; }

    public bool? IsLabelGenerated { get; set; }

    public decimal? DiscountValue { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? StyleId { get; set; }

    /// <summary>
    /// ComboGroupNumber and ProductCount are optional combo settings, left null on rows that are
    /// not combos.
    /// </summary>
    public int? ComboGroupNumber { get; set; }

    public int? ProductCount { get; set; }

    /// <summary>
    /// IsTrigger and IsEffect are independent non-nullable flags, and both default to false.
    /// </summary>
    public bool IsTrigger { get; set; }

    public bool IsEffect { get; set; }

    public int? ProductGroupId { get; set; }

    public int? ProductTypeId { get; set; }

    public int? ProducerLineId { get; set; }

    /// <summary>
    /// SizeRangePrice is a byte, so it holds values from 0 to 255.
    /// </summary>
    public byte? SizeRangePrice { get; set; }

    public decimal? ProductsTotalValue { get; set; }

    /// <summary>
    /// PromotionDetailGuid is a Guid that is separate from the int PromotionDetailId.
    /// </summary>
    public Guid PromotionDetailGuid { get; set; }

    public virtual ProducerLine? ProducerLine { get; set; }

    public virtual Product? Product { get; set; }

    public virtual ProductFamily? ProductFamily { get; set; }

    public virtual ProductGroup? ProductGroup { get; set; }

    public virtual ProductSubfamily? ProductSubfamily { get; set; }

    public virtual ProductType? ProductType { get; set; }

    public virtual Promotion Promotion { get; set; } = null!;

    public virtual Style? Style { get; set; }
}
