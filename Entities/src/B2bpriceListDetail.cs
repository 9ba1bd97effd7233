/*
 * Rule row in a B2bpriceList. It can target a product family, subfamily, producer or producer
 * line, each optional. It can set a discount, a price, or both, with a free-text RuleType.
 */
namespace Entities.Entities;

public partial class B2bpriceListDetail
{
    public int B2bpriceListDetailId { get; set; }

    public int B2bpriceListId { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? ProducerId { get; set; }

    public int? ProducerLineId { get; set; }

    public decimal? Discount { get; set; }

    public decimal? Price { get; set; }

    public string? RuleType { get; set; }

    /// <summary>
    /// Priority is a byte, so it ranges from 0 to 255.
    /// </summary>
    public byte Priority { get; set; }

    public virtual B2bpriceList B2bpriceList { get; set; } = null!;

    public virtual Producer? Producer { get; set; }

    public virtual ProducerLine? ProducerLine { get; set; }

    public virtual ProductFamily? ProductFamily { get; set; }

    public virtual ProductSubfamily? ProductSubfamily { get; set; }
}
