/*
 * A zone with id, code and name, plus a company list that starts empty.
 */
namespace Dtos;
public class ZoneDto
{
    public int ZoneId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; } = null!;

    public List<CompanyDto> Companies { get; set; } = new();
}
