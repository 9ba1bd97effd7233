/*
 * Pairs a product string id with a family attribute int id under its own integer key.
 */
namespace Dtos;

public partial class ProductFamilyAttributeDto
{
    public int ProductFamilyAttributeId { get; set; }

    public string ProductId { get; set; } = null!;

    public int FamilyAttributeId { get; set; }
}
