/*
 * Holds an int GoodAppearanceId and a Name string.
 */
namespace Dtos;
public partial class GoodsAppearanceDto
{
    public int GoodAppearanceId { get; set; }

    public string Name { get; set; }
}
