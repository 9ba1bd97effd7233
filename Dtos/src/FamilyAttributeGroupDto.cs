/*
 * Holds an int id, a ProductFamilyId, a name and a list of FamilyAttributeDto that starts empty.
 */
using System.Collections.Generic;
namespace Dtos;
public partial class FamilyAttributeGroupDto
{
    public int FamilyAttributeGroupId { get; set; }

    public int ProductFamilyId { get; set; }

    public string Name { get; set; }

    public List<FamilyAttributeDto> FamilyAttributes { get; set; } = new List<FamilyAttributeDto>();
}
