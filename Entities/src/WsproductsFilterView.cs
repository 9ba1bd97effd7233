/*
 * Product row paired with a single feature and feature value, plus family, subfamily, producer and
 * producer line codes and names. FeatureValueSortIndex gives an order for the values.
 */
using System;

namespace Entities.Entities;

public partial class WsproductsFilterView
{
    public string ProductId { get; set; } = null!;

    public string? ProductCode { get; set; }

    public string? ProductName { get; set; }

    public byte[]? ImageIcon { get; set; }

    public DateTime? DisableTime { get; set; }

    public int? ProductFamilyId { get; set; }

    public string? ProductFamilyCode { get; set; }

    public string? ProductFamilyName { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public string? ProductSubfamilyCode { get; set; }

    public string? ProductSubfamilyName { get; set; }

    public int? ProducerId { get; set; }

    public string? ProducerName { get; set; }

    public int? ProducerLineId { get; set; }

    public string? ProducerLineName { get; set; }

    public int? FeatureId { get; set; }

    public string? FeatureName { get; set; }

    public int? FeatureValueId { get; set; }

    public string? FeatureValue { get; set; }

    public int? FeatureValueSortIndex { get; set; }

    /// <summary>
    /// Besides ProductId, this is the only required member; both use null! and stay null until
    /// assigned.
    /// </summary>
    public string DefaultBarcode { get; set; } = null!;
}
