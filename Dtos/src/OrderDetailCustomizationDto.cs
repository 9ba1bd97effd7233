/*
 * Stores one feature value for an order detail; FeatureValue is non-nullable but starts null.
 */
namespace Dtos;

public partial class OrderDetailCustomizationDto
{
    public Guid OrderDetailCustomizationId { get; set; }

    public Guid OrderDetailId { get; set; }

    public int FeatureId { get; set; }

    public string FeatureValue { get; set; } = null!;
}
