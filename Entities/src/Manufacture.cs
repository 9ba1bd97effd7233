/*
 * Named record for a store and a supplier company, with an optional StartDate to EndDate window, a
 * creation time, notes, and its ManufactureProducts. The dates are DateOnly, and their order is
 * not checked.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Manufacture
{
    public int ManufactureId { get; set; }

    public string Name { get; set; } = null!;

    public int StoreId { get; set; }

    public int SupplierCompanyId { get; set; }

    public DateOnly? StartDate { get; set; }

    public DateOnly? EndDate { get; set; }

    public DateTime CreateTime { get; set; }

    public string? Notes { get; set; }

    public virtual ICollection<ManufactureProduct> ManufactureProducts { get; set; } = new List<ManufactureProduct>();

    public virtual Store Store { get; set; } = null!;

    public virtual Company SupplierCompany { get; set; } = null!;
}
