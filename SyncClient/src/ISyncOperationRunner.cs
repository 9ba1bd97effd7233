/*
 * Contract for listing sync operations, reading the current store context and running an operation
 * chosen by enum value or descriptor.
 */
namespace SyncClient;

public interface ISyncOperationRunner
{
    IReadOnlyList<SyncOperationDescriptor> Operations { get; }

    IReadOnlyList<SyncOperationDescriptor> ComplexOperations { get; }

    IReadOnlyList<SyncOperationDescriptor> ExplicitOperations { get; }

    Task<SyncStoreContext> GetStoreContextAsync();

    Task RunAsync(SyncOperation operation);

    Task RunAsync(SyncOperationDescriptor operation);
}
