/*
 * Names a redemption type with a free Type string and lists the card types using it and its
 * redemption rules.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class FidelityRedemptionType
{
    public int FidelityRedemptionTypeId { get; set; }

    public string Name { get; set; } = null!;

    public string Type { get; set; } = null!;

    public virtual ICollection<FidelityCardType> FidelityCardTypes { get; set; } = new List<FidelityCardType>();

    public virtual ICollection<FidelityRedemptionRule> FidelityRedemptionRules { get; set; } = new List<FidelityRedemptionRule>();
}
