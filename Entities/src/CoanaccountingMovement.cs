/*
 * Records one dated money value posted to an account and to a cost or revenue center.
 */
using System;

namespace Entities.Entities;

public partial class CoanaccountingMovement
{
    public int MovementId { get; set; }

    public int CostRevenueCenterId { get; set; }

    public int AccountId { get; set; }

    public DateOnly MovementDate { get; set; }

    public decimal MovementValue { get; set; }

    public string? Name { get; set; }

    public string? Type { get; set; }

    public string? ImportKey { get; set; }

    /// <summary>
    /// Starts null despite its non-nullable type, and setting it does not update AccountId.
    /// </summary>
    public virtual CoanchartOfAccount Account { get; set; } = null!;

    public virtual CoancostRevenueCenter CostRevenueCenter { get; set; } = null!;
}
