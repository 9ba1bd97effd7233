/*
 * A name with optional parent and key ids, each null when unset.
 */
namespace Dtos;

public partial class ProductColorsViewDto
{
    public string Name { get; set; } = null!;

    public int? ParentId { get; set; }

    public int? KeyId { get; set; }
}
