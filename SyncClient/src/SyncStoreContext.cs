/*
 * Read-only snapshot of the store and cash register IDs, either of which may be null, and whether
 * the store is multimarca.
 */
namespace SyncClient;

public sealed class SyncStoreContext
{
    public SyncStoreContext(int? storeId, int? cashRegisterId, bool isStoreMultimarca)
    {
        StoreId = storeId;
        CashRegisterId = cashRegisterId;
        IsStoreMultimarca = isStoreMultimarca;
    }

    public int? StoreId { get; }

    public int? CashRegisterId { get; }

    public bool IsStoreMultimarca { get; }

    public string StoreModeName => IsStoreMultimarca ? "Multimarca" : "Standard";
}
