/*
 * Defines a product feature with optional code, sort order and editor type, visible and required
 * flags, and an optional default value. It can hang off a product family, a subfamily or neither,
 * and is referenced by its values, product features and order detail customizations.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class Feature
{
    public int FeatureId { get; set; }

    public string? Code { get; set; }

    public string Name { get; set; } = null!;

    public int? SortIndex { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    /// <summary>
    /// Free string; nothing here restricts which editor types are allowed.
    /// </summary>
    public string? EditorType { get; set; }

    public bool IsVisible { get; set; }

    public bool IsRequired { get; set; }

    /// <summary>
    /// No navigation pairs with DefaultValueId, so nothing here ensures it names one of this
    /// feature's FeatureValues.
    /// </summary>
    public int? DefaultValueId { get; set; }

    public virtual ICollection<FeatureValue> FeatureValues { get; set; } = new List<FeatureValue>();

    public virtual ICollection<OrderDetailCustomization> OrderDetailCustomizations { get; set; } = new List<OrderDetailCustomization>();

    public virtual ProductFamily? ProductFamily { get; set; }

    public virtual ICollection<ProductFeature> ProductFeatures { get; set; } = new List<ProductFeature>();

    public virtual ProductSubfamily? ProductSubfamily { get; set; }
}
