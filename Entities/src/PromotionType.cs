/*
 * Names a promotion type by Code and Name, and collects the Promotions that refer to it, starting
 * from an empty list.
 */
namespace Entities.Entities;

public partial class PromotionType
{
    public int PromotionTypeId { get; set; }

    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public virtual ICollection<Promotion> Promotions { get; set; } = new List<Promotion>();
}
