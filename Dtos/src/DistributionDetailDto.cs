/*
 * Assigns an integer weight to a store, optionally per product family, within one distribution.
 */
namespace Dtos;

public class DistributionDetailDto
{
    public int DistributionDetailId { get; set; }

    public int DistributionId { get; set; }

    public int StoreId { get; set; }

    public int? ProductFamilyId { get; set; }

    public int Weight { get; set; }
}
