/*
 * Template with a code, name, optional product and price, enable flag, minimum advance and type.
 * It implements IModifyTime, carries a nullable ModifyTime, owns its detail rows and is referenced
 * by order details.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class ItemTemplate : IModifyTime
{
    public int ItemTemplateId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string ProductId { get; set; }
    public decimal? Price { get; set; }
    public DateTime? ModifyTime { get; set; }
    public bool IsEnabled { get; set; }
    public int? MinimumAdvanceRequired { get; set; }
    public string TemplateType { get; set; }

    public virtual ICollection<ItemTemplateDetail> ItemTemplateDetails { get; set; } = new List<ItemTemplateDetail>();
    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();
    public virtual Product Product { get; set; }
}
