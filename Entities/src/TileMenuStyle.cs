/*
 * Places one style in one tile menu category through two required ids, with an optional ItemIndex.
 */
namespace Entities.Entities;

public partial class TileMenuStyle
{
    public int TileMenuStyleId { get; set; }

    public int TileMenuCategoryId { get; set; }

    public int StyleId { get; set; }

    public int? ItemIndex { get; set; }

    public virtual Style Style { get; set; } = null!;

    public virtual TileMenuCategory TileMenuCategory { get; set; } = null!;
}
