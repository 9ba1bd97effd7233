/*
 * Holds an int id, an int FeatureId, a code, a value string, an optional sort index, a three-state
 * IsVisible flag and a list that starts empty.
 */
using System.Collections.Generic;
namespace Dtos;
public partial class FeatureValueDto
{
    public int FeatureValueId { get; set; }

    public int FeatureId { get; set; }

    public string Code { get; set; }

    public string Value { get; set; }

    public int? SortIndex { get; set; }

    public bool? IsVisible { get; set; }

    public List<ProductFeatureDto> ProductFeatures { get; set; } = new List<ProductFeatureDto>();
}
