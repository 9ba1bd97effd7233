/*
 * Describes a company's cost or revenue center, with a free-text Type, and the accounting
 * movements posted to it.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class CoancostRevenueCenter
{
    public int CostRevenueCenterId { get; set; }

    public int CompanyId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? Type { get; set; }

    public virtual ICollection<CoanaccountingMovement> CoanaccountingMovements { get; set; } = new List<CoanaccountingMovement>();

    /// <summary>
    /// Null until assigned, though typed non-nullable.
    /// </summary>
    public virtual Company Company { get; set; } = null!;
}
