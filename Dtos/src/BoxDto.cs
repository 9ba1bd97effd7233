/*
 * Names a box for a size class, with an optional type. It holds its per-size detail rows and the
 * purchase plan details that refer to it.
 */
namespace Dtos;

public class BoxDto
{
    public int BoxId { get; set; }

    public int SizeClassId { get; set; }

    public string Name { get; set; } = null!;

    public string? Type { get; set; }

    public List<BoxDetailDto> BoxDetails { get; set; } = new List<BoxDetailDto>();

    public List<PurchasePlanDetailDto> PurchasePlanDetails { get; set; } = new List<PurchasePlanDetailDto>();
}
