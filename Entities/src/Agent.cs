/*
 * Links a store to a company, with both ids and both references required.
 */
namespace Entities.Entities;

public partial class Agent
{
    public int AgentId { get; set; }

    public int StoreId { get; set; }

    public int CompanyId { get; set; }

    public virtual Company Company { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
