/*
 * Names a bay within a lane, with an Index value and a list of locations.
 */
namespace Dtos;

public class BayDto
{
    public int BayId { get; set; }

    public string Bay1 { get; set; } = null!;

    public int LaneId { get; set; }

    public int Index { get; set; }

    public List<LocationDto> Locations { get; set; } = new List<LocationDto>();
}
