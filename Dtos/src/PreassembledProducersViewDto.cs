/*
 * A flat record of a producer id and name, with an integer subfamily and a family name.
 */
namespace Dtos;

public partial class PreassembledProducersViewDto
{
    public int ProducerId { get; set; }

    public string Name { get; set; } = null!;

    public int Subfamily { get; set; }

    public string FamilyName { get; set; } = null!;
}
