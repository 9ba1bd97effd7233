/*
 * Defines an account in a company's chart of accounts and links it into a tree through
 * ParentAccountId, ParentAccount and the InverseParentAccount children.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class CoanchartOfAccount
{
    public int AccountId { get; set; }

    public int CompanyId { get; set; }

    public string? Code { get; set; }

    public string Name { get; set; } = null!;

    public short Sign { get; set; }

    /// <summary>
    /// Null marks a top-level account, and nothing here stops a cycle of parents.
    /// </summary>
    public int? ParentAccountId { get; set; }

    public string? Level { get; set; }

    /// <summary>
    /// These collections start empty, never null, on a new instance.
    /// </summary>
    public virtual ICollection<CoanaccountingMovement> CoanaccountingMovements { get; set; } = new List<CoanaccountingMovement>();

    public virtual ICollection<CoanreportTemplateDetail> CoanreportTemplateDetails { get; set; } = new List<CoanreportTemplateDetail>();

    public virtual Company Company { get; set; } = null!;

    public virtual ICollection<CoanchartOfAccount> InverseParentAccount { get; set; } = new List<CoanchartOfAccount>();

    public virtual CoanchartOfAccount? ParentAccount { get; set; }
}
