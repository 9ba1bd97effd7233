/*
 * Links an agent id to a store id and a company id.
 */
namespace Dtos;

public class AgentDto
{
    public int AgentId { get; set; }

    public int StoreId { get; set; }

    public int CompanyId { get; set; }
}
