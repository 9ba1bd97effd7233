/*
 * Account type with a required name, an optional code and optional icon bytes.
 */
namespace Entities.Entities;

public partial class AccountType
{
    public int AccountTypeId { get; set; }

    public string Name { get; set; } = null!;

    public string? Code { get; set; }

    public byte[]? ImageIcon { get; set; }
}
