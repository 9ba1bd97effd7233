/*
 * Maps an import key to an account id.
 */
namespace Dtos;

public class CoanaccountLinkDto
{
    public int AccountLinkId { get; set; }

    public int AccountId { get; set; }

    public string ImportKey { get; set; } = null!;
}
