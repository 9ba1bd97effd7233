/*
 * Groups seasons and products under a code and a name; its Seasons list is the other side of
 * Season.SeasonalityId, and all three lists start empty.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Seasonality
{
    public int SeasonalityId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    public virtual ICollection<Season> Seasons { get; set; } = new List<Season>();
}
