/*
 * Names a fiscal expense type by code and name, referenced by movements, order details and product
 * subfamilies.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class FiscalExpenseType
{
    public int FiscalExpenseTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();

    /// <summary>
    /// Subfamilies, order details and movements all refer back here, so a type in use is tied to
    /// several tables.
    /// </summary>
    public virtual ICollection<ProductSubfamily> ProductSubfamilies { get; set; } = new List<ProductSubfamily>();
}
