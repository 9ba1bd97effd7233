/*
 * Per-store value and description for an accountant key. Both ids are required ints, so each row
 * ties exactly one key to one store.
 */
namespace Entities.Entities;

public partial class AccountantStoreKey
{
    public int AccountantStoreKeyId { get; set; }

    public int AccountantKeyId { get; set; }

    public int StoreId { get; set; }

    public string? Value { get; set; }

    public string? Description { get; set; }

    public virtual AccountantKey AccountantKey { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
