/*
 * Stores one required FeatureValue string for a Feature on an OrderDetail; both navigations stay
 * null until loaded or set.
 */
using System;

namespace Entities.Entities;

public class OrderDetailCustomization
{
    public Guid OrderDetailCustomizationId { get; set; }

    public Guid OrderDetailId { get; set; }

    public int FeatureId { get; set; }

    public string FeatureValue { get; set; } = null!;

    public virtual Feature Feature { get; set; } = null!;

    public virtual OrderDetail OrderDetail { get; set; } = null!;
}
