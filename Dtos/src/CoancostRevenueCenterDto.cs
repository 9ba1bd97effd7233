/*
 * Describes a cost or revenue centre with company, code, name and a required Type string, plus the
 * movements booked against it.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class CoancostRevenueCenterDto
{
    public int CostRevenueCenterId { get; set; }

    public int CompanyId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string Type { get; set; } = null!;

    public List<CoanaccountingMovementDto> CoanaccountingMovements { get; set; } = new();
}
