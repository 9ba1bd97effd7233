/*
 * Names an attribute and lists the styles carrying it; the list starts empty.
 */
namespace Dtos;

public class StyleAttributeDto
{
    public int AttributeId { get; set; }

    public string? Name { get; set; }

    public List<StyleDto> Styles { get; set; } = new List<StyleDto>();
}
