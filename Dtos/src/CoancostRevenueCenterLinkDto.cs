/*
 * Maps an import key to a cost or revenue centre id.
 */
namespace Dtos;

public class CoancostRevenueCenterLinkDto
{
    public int CostRevenueCenterLinkId { get; set; }

    public int CostRevenueCenterId { get; set; }

    public string ImportKey { get; set; } = null!;
}
