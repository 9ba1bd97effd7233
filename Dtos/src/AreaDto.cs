/*
 * Names an area with an Index value and a list of lanes.
 */
namespace Dtos;

public class AreaDto
{
    public int AreaId { get; set; }

    public string Area1 { get; set; } = null!;

    public int Index { get; set; }

    public List<LaneDto> Lanes { get; set; } = new List<LaneDto>();
}
