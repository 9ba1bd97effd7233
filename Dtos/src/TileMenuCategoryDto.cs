/*
 * A tile menu category with a name, a color name, an optional position and an external code; its
 * tile styles are kept in a list that starts empty.
 */
namespace Dtos
{
    public class TileMenuCategoryDto
    {
        public int TileMenuCategoryId { get; set; }

        public string? Name { get; set; } = null;

        public string ColorName { get; set; }

        public int? ItemIndex { get; set; }

        public string? ExternalCode { get; set; }

        public List<TileMenuStyleDto> TileMenuStyles { get; set; } = new List<TileMenuStyleDto>();
    }
}
