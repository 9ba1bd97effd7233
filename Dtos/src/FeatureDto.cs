/*
 * Holds one record with an int id, code and name, optional sort index and family ids, a string
 * EditorType, two bool flags and an optional DefaultValueId. It also holds three child lists that
 * start empty.
 */
using System.Collections.Generic;
namespace Dtos;
public partial class FeatureDto
{
    public int FeatureId { get; set; }

    public string Code { get; set; }

    /// <summary>
    /// Nullable, so an unset index reads null rather than 0.
    /// </summary>
    public int? SortIndex { get; set; }

    public string Name { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public string EditorType { get; set; }

    public bool IsVisible { get; set; }

    public bool IsRequired { get; set; }

    public int? DefaultValueId { get; set; }

    public List<FeatureValueDto> FeatureValues { get; set; } = new List<FeatureValueDto>();
    public List<OrderDetailCustomizationDto> OrderDetailCustomizations { get; set; } = new List<OrderDetailCustomizationDto>();
    public List<ProductFeatureDto> ProductFeatures { get; set; } = new List<ProductFeatureDto>();
}
