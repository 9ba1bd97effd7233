/*
 * Holds a required name with nullable ParentId and KeyId ints; nothing here links or checks the
 * two ids.
 */
namespace Dtos;

public partial class ProductFamilyViewDto
{
    public int? ParentId { get; set; }

    public int? KeyId { get; set; }

    public string Name { get; set; } = null!;
}
