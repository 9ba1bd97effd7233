/*
 * Maps an ImportKey string to an AccountId; uniqueness is not enforced here.
 */
namespace Entities.Entities;

public partial class CoanaccountLink
{
    public int AccountLinkId { get; set; }

    public int AccountId { get; set; }

    public string? ImportKey { get; set; }
}
