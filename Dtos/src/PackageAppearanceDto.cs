/*
 * Pairs an integer id with an optional description and holds nothing else.
 */
namespace Dtos;

public partial class PackageAppearanceDto
{
    public int PackageAppearanceId { get; set; }

    public string? Description { get; set; }
}
