/*
 * Holds one color of a buyer plan product with a code, name, weight ratio and supplier color code.
 * It can be linked to a color record and has a list of styles.
 */
namespace Dtos;

public class BuyerPlanColorDto
{
    public int BuyerPlanColorId { get; set; }

    public int BuyerPlanProductId { get; set; }

    public int? ColorId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; } = null!;

    /// <summary>
    /// WeightRatio is a short, so its largest value is 32767.
    /// </summary>
    public short WeightRatio { get; set; }

    public string SupplierColorCode { get; set; }

    public List<BuyerPlanStyleDto> BuyerPlanStyles { get; set; } = new List<BuyerPlanStyleDto>();
}
