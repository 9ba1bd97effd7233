/*
 * A seasonality, with an id, a Code and a Name.
 */
namespace Dtos;

public partial class SeasonalityDto
{
    public int SeasonalityId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }
}
