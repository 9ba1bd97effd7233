/*
 * Describes an account type by id, name and code, with an optional icon stored as raw bytes.
 */
namespace Dtos;

public class AccountTypeDto
{
    public int AccountTypeId { get; set; }

    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public byte[]? ImageIcon { get; set; }
}
