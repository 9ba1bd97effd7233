/*
 * Named resource with an optional int color and one custom text field.
 */
namespace Entities.Entities;

public partial class Resource
{
    public int ResourceId { get; set; }

    public string? ResourceName { get; set; }

    public int? Color { get; set; }

    public string? CustomField1 { get; set; }
}
