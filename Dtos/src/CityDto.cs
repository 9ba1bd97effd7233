/*
 * Names a city by code and name within a required country, with an optional region code.
 */
namespace Dtos;

public class CityDto
{
    public int CityId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? RegionCode { get; set; }

    public int CountryId { get; set; }
}
