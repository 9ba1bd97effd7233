/*
 * Describes one account in a chart of accounts: its company, code, name and sign. It carries its
 * movements, report template details and nested accounts.
 */
using System.Collections.Generic;

namespace Dtos;

public class CoanchartOfAccountDto
{
    public int AccountId { get; set; }

    public int CompanyId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public short Sign { get; set; }

    /// <summary>
    /// Nullable, so an account may have no parent.
    /// </summary>
    public int? ParentAccountId { get; set; }

    public string? Level { get; set; }

    public List<CoanaccountingMovementDto> CoanaccountingMovements { get; set; } = new();

    public List<CoanreportTemplateDetailDto> CoanreportTemplateDetails { get; set; } = new();

    /// <summary>
    /// Holds instances of this same type, so accounts can nest to any depth. Nothing here keeps
    /// this list in step with ParentAccountId.
    /// </summary>
    public List<CoanchartOfAccountDto> InverseParentAccount { get; set; } = new();
}
