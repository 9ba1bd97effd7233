/*
 * Holds an int id, an int FamilyAttributeGroupId, a name and a list of ProductFamilyAttributeDto
 * that starts empty.
 */
using System.Collections.Generic;
namespace Dtos;
public partial class FamilyAttributeDto
{
    public int FamilyAttributeId { get; set; }

    public int FamilyAttributeGroupId { get; set; }

    public string Name { get; set; }

    public List<ProductFamilyAttributeDto> ProductFamilyAttributes { get; set; } = new List<ProductFamilyAttributeDto>();
}
