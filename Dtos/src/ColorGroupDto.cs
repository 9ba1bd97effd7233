/*
 * Groups colors under a code and a name. Colors starts as an empty list.
 */
namespace Dtos
{
    public class ColorGroupDto
    {
        public int ColorGroupId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; } = null!;

        public List<ColorDto> Colors { get; set; } = new();
    }
}
