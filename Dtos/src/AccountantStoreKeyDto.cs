/*
 * Links an accountant key id to a store id, with an optional description and value.
 */
namespace Dtos;

public class AccountantStoreKeyDto
{
    public int AccountantStoreKeyId { get; set; }

    public int AccountantKeyId { get; set; }

    public int StoreId { get; set; }

    public string? Description { get; set; }

    public string? Value { get; set; } = null!;
}
