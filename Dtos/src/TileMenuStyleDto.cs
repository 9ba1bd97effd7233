/*
 * Places one style in a tile menu category through StyleId and TileMenuCategoryId, with an
 * optional position and external code.
 */
namespace Dtos
{
    public class TileMenuStyleDto
    {
        public int TileMenuStyleId { get; set; }

        public int TileMenuCategoryId { get; set; }

        public int StyleId { get; set; }

        public int? ItemIndex { get; set; }

        public string? ExternalCode { get; set; }
    }
}
