/*
 * Holds an int id, a name and a Type string, plus lists of FidelityCardTypeDto and
 * FidelityRedemptionRuleDto that each start empty.
 */
using System;
using System.Collections.Generic;
namespace Dtos;
public partial class FidelityRedemptionTypeDto
{
    public int FidelityRedemptionTypeId { get; set; }

    public string Name { get; set; }

    public string Type { get; set; }

    public List<FidelityCardTypeDto> FidelityCardTypes { get; set; } = new List<FidelityCardTypeDto>();
    public List<FidelityRedemptionRuleDto> FidelityRedemptionRules { get; set; } = new List<FidelityRedemptionRuleDto>();
}
