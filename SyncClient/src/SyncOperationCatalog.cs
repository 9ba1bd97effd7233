/*
 * Static registry of the five built-in operations, each pairing an enum value with display text, a
 * store-mode rule and a delegate that calls SyncClient. All, ComplexOperations, Get and TryParse
 * read the same descriptor list, while ExplicitOperations is fetched from SyncClient on each
 * access. ResolveOrDefault turns optional text into an operation and falls back to SyncInPos.
 */
namespace SyncClient;

public static class SyncOperationCatalog
{
    public static IReadOnlyList<SyncOperationDescriptor> All =>
        ComplexOperationDescriptors;

    public static IReadOnlyList<SyncOperationDescriptor> ComplexOperations =>
        ComplexOperationDescriptors;

    public static IReadOnlyList<SyncOperationDescriptor> ExplicitOperations =>
        SyncClient.GetExplicitSyncOperations();

    public static SyncOperationDescriptor Get(SyncOperation operation)
    {
        // First throws when no descriptor matches, so an enum value cast from an undefined number
        // fails here.
        return ComplexOperationDescriptors.First(x => x.Operation == operation);
    }

    public static bool TryParse(string value, out SyncOperation operation)
    {
        // Enum.TryParse also accepts numeric text: "2" gives SyncOutPos, while "7" parses but
        // matches no descriptor, so the method returns false.
        if (!Enum.TryParse<SyncOperation>(value, ignoreCase: true, out var parsedOperation) ||
            !ComplexOperationDescriptors.Any(x => x.Operation == parsedOperation))
        {
            operation = SyncOperation.MasterSync;
            return false;
        }

        operation = parsedOperation;
        return true;
    }

    public static SyncOperation ResolveOrDefault(string? value)
    {
        // Null and unknown text both end up as SyncInPos, not the MasterSync that TryParse reports
        // on failure.
        return TryParse(value ?? string.Empty, out var operation)
            ? operation
            : SyncOperation.SyncInPos;
    }

    private static readonly IReadOnlyList<SyncOperationDescriptor> ComplexOperationDescriptors =
    [
        new(
            SyncOperation.MasterSync,
            "MasterSync",
            "Run SyncInPos, SyncOutPos and SyncOutSS.",
            async syncClient =>
            {
                // MasterSync awaits the outbound POS step, then the outbound SS step, then
                // StartSyncIn, each starting only after the previous one finishes.
                await syncClient.SyncOutPos();
                await syncClient.SyncOutSS();
                await syncClient.StartSyncIn();
            }),
        new(
            SyncOperation.SyncInPos,
            "SyncInPos",
            "Run inbound POS synchronization.",
            syncClient => syncClient.SyncInPos()),
        new(
            SyncOperation.SyncOutPos,
            "SyncOutPos",
            "Run outbound POS synchronization.",
            syncClient => syncClient.SyncOutPos()),
        new(
            SyncOperation.SyncOutSS,
            "SyncOutSS",
            "Run outbound SS synchronization.",
            syncClient => syncClient.SyncOutSS()),
        new(
            SyncOperation.SyncOutReceipts,
            "SyncOutReceipts",
            "Run contacts and receipts outbound synchronization.",
            async syncClient =>
            {
                // Contacts go out before receipts; this is the only entry limited to standard
                // stores.
                await syncClient.SyncOutContacts();
                await syncClient.SyncOutReceipts();
            },
            storeModeCompatibility: SyncStoreModeCompatibility.StandardStoreOnly)
    ];
}
