/*
 * Holds one rule of a B2B price list. It can be narrowed by product family, subfamily, producer or
 * producer line, and has a rule type, an optional discount or price, and a priority.
 */
namespace Dtos;

public class B2bpriceListDetailDto
{
    public int B2bpriceListDetailId { get; set; }

    public int B2bpriceListId { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? ProducerId { get; set; }

    public int? ProducerLineId { get; set; }

    public string RuleType { get; set; } = null!;

    public decimal? Discount { get; set; }

    public decimal? Price { get; set; }

    /// <summary>
    /// Priority is a byte, so it ranges from 0 to 255.
    /// </summary>
    public byte Priority { get; set; }
}
