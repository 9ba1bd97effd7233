/*
 * A named menu category with an optional color name and an optional ItemIndex, holding the tile
 * menu styles linked to it.
 */
namespace Entities.Entities;

public partial class TileMenuCategory
{
    public int TileMenuCategoryId { get; set; }

    public string Name { get; set; } = null!;

    public string? ColorName { get; set; }

    public int? ItemIndex { get; set; }

    public virtual ICollection<TileMenuStyle> TileMenuStyles { get; set; } = new List<TileMenuStyle>();
}
