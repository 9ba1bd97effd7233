/*
 * Holds a producer id and name, an int Subfamily and a FamilyName string.
 */
namespace Dtos;
public partial class FramesProducersViewDto
{
    public int ProducerId { get; set; }

    public string Name { get; set; }

    public int Subfamily { get; set; }

    public string FamilyName { get; set; }
}
