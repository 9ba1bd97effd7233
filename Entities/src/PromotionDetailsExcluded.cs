/*
 * Lists items left out of a Promotion by product, family, subfamily, style, group, type or
 * producer line, using the same optional target ids as PromotionDetail. It has no price, trigger
 * or effect fields, so each row only names something to leave out.
 */
namespace Entities.Entities;

public partial class PromotionDetailsExcluded
{
    public int PromotionDetailExcludedId { get; set; }

    public int PromotionId { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    /// <summary>
    /// ProductId is a nullable string, so a row can leave out a whole category instead of one
    /// product.
    /// </summary>
    public string? ProductId { get; set; }

    public int? StyleId { get; set; }

    /// <summary>
    /// ModifyTime is the only timestamp, and it stays null until it is set.
    /// </summary>
    public DateTime? ModifyTime { get; set; }

    public int? ProductGroupId { get; set; }

    public int? ProductTypeId { get; set; }

    public int? ProducerLineId { get; set; }

    public virtual ProducerLine? ProducerLine { get; set; }

    public virtual Product? Product { get; set; }

    public virtual ProductFamily? ProductFamily { get; set; }

    public virtual ProductGroup? ProductGroup { get; set; }

    public virtual ProductSubfamily? ProductSubfamily { get; set; }

    public virtual ProductType? ProductType { get; set; }

    public virtual Promotion Promotion { get; set; } = null!;

    public virtual Style? Style { get; set; }
}
