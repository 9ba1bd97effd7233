/*
 * Links one OrderAction to one OrderDetail; both ids are nullable, so either side may be missing.
 */
using System;

namespace Entities.Entities;

public class OrderActionDetail
{
    public Guid OrderActionDetailId { get; set; }

    public Guid? OrderActionId { get; set; }

    public Guid? OrderDetailId { get; set; }

    public virtual OrderAction? OrderAction { get; set; }

    public virtual OrderDetail? OrderDetail { get; set; }
}
