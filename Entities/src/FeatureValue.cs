/*
 * One selectable value of a Feature, with optional code, sort index and a nullable visible flag,
 * used by product features.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class FeatureValue
{
    public int FeatureValueId { get; set; }

    public string? Code { get; set; }

    public int FeatureId { get; set; }

    public string Value { get; set; } = null!;

    public int? SortIndex { get; set; }

    /// <summary>
    /// Nullable here while Feature.IsVisible is not, so null must be handled separately.
    /// </summary>
    public bool? IsVisible { get; set; }

    public virtual Feature Feature { get; set; } = null!;

    public virtual ICollection<ProductFeature> ProductFeatures { get; set; } = new List<ProductFeature>();
}
