/*
 * Lookup row mapping a numeric id to a display name.
 */
namespace Entities.Entities;

public class GoodsAppearance
{
    public int GoodAppearanceId { get; set; }
    public string Name { get; set; }
}
