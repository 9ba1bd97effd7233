/*
 * Stores a city's code, name and optional region code under a required Country.
 */
namespace Entities.Entities;

public partial class City
{
    public int CityId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? RegionCode { get; set; }

    public int CountryId { get; set; }

    /// <summary>
    /// Uses null!, so it reads null on a new city until set or loaded.
    /// </summary>
    public virtual Country Country { get; set; } = null!;
}
