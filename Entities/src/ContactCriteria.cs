/*
 * Stores a contact selection rule as text, with a criteria string, a rule name and up to three
 * parameter values, none of which is parsed here; promotions use the rule.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class ContactCriteria
{
    public int ContactCriteriaId { get; set; }

    public string? CriteriaString { get; set; }

    public string? ParameterRule { get; set; }

    public string? ParameterValue1 { get; set; }

    public string? ParameterValue2 { get; set; }

    public string? ParameterValue3 { get; set; }

    public virtual ICollection<Promotion> Promotions { get; set; } = new List<Promotion>();
}
