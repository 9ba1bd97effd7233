/*
 * Maps an ImportKey string to a CostRevenueCenterId, without any navigation.
 */
namespace Entities.Entities;

public partial class CoancostRevenueCenterLink
{
    public int CostRevenueCenterLinkId { get; set; }

    public int CostRevenueCenterId { get; set; }

    public string? ImportKey { get; set; }
}
