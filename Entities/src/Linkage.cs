/*
 * A code and name with an optional StartDate to EndDate window and an optional Season. Nothing
 * here requires StartDate to come before EndDate, and the linked products and buyer plan products
 * start as empty lists.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Linkage
{
    public int LinkageId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public int? SeasonId { get; set; }

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    public virtual Season? Season { get; set; }
}
