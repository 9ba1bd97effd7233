/*
 * Describes one product family: an integer key, required code and name, optional photo bytes,
 * flags and external references, plus eight child lists linking it to pricing, distribution,
 * attribute groups, features, subfamilies, promotions and store capacities. All lists start empty,
 * and Code and Name read null until they are assigned.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProductFamilyDto
{
    public int ProductFamilyId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public byte[]? Photo { get; set; }

    /// <summary>
    /// IsInventoriable is bool? while IsEnabled is a plain bool, so only the first can be left
    /// unset as null.
    /// </summary>
    public bool? IsInventoriable { get; set; }

    public string? EnglishName { get; set; }

    public int? SizeClassId { get; set; }

    public bool IsEnabled { get; set; }

    public int? VatId { get; set; }

    /// <summary>
    /// ExternalCode and ExternalSource are separate nullable strings; nothing here requires one
    /// when the other is set.
    /// </summary>
    public string? ExternalCode { get; set; }

    public string? ExternalSource { get; set; }

    public List<B2bpriceListDetailDto> B2bpriceListDetails { get; set; } = new List<B2bpriceListDetailDto>();

    public List<DistributionDetailDto> DistributionDetails { get; set; } = new List<DistributionDetailDto>();

    public List<FamilyAttributeGroupDto> FamilyAttributeGroups { get; set; } = new List<FamilyAttributeGroupDto>();

    public List<FeatureDto> Features { get; set; } = new List<FeatureDto>();

    public List<ProductSubfamilyDto> ProductSubfamilies { get; set; } = new List<ProductSubfamilyDto>();

    public List<PromotionDetailDto> PromotionDetails { get; set; } = new List<PromotionDetailDto>();

    public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new List<PromotionDetailsExcludedDto>();

    public List<StoresCapacityDto> StoresCapacities { get; set; } = new List<StoresCapacityDto>();
}
