/*
 * Identifies an event by required Code and Name and lists the products and buyer plan products
 * that reference it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class Event
{
    public int EventId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();
}
