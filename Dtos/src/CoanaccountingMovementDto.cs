/*
 * Records one accounting movement: a date, a value, a type and an optional import key, tied to an
 * account and a cost or revenue centre.
 */
using System;

namespace Dtos;

public class CoanaccountingMovementDto
{
    public int MovementId { get; set; }

    public int CostRevenueCenterId { get; set; }

    public int AccountId { get; set; }

    public DateOnly MovementDate { get; set; }

    /// <summary>
    /// A decimal, so amounts keep exact base-10 digits with no binary rounding.
    /// </summary>
    public decimal MovementValue { get; set; }

    public string Type { get; set; } = null!;

    public string? Name { get; set; }

    public string? ImportKey { get; set; }
}
