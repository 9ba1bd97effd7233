/*
 * Runs catalog or given operations against a SyncClient resolved from a fresh dependency-injection
 * container, built for each call from the configuration file path and the optional UI event hub.
 * Before running, it reads the store context and refuses operations whose store-mode rule excludes
 * the current store. Start, validation, completion and failure are logged through the container's
 * logger.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace SyncClient;

public sealed class SyncOperationRunner : ISyncOperationRunner
{
    private readonly string _configFilePath;
    private readonly UiLogEventHub? _logEventHub;

    public SyncOperationRunner(string configFilePath, UiLogEventHub? logEventHub = null)
    {
        _configFilePath = configFilePath;
        _logEventHub = logEventHub;
    }

    public IReadOnlyList<SyncOperationDescriptor> Operations => SyncOperationCatalog.All;

    public IReadOnlyList<SyncOperationDescriptor> ComplexOperations => SyncOperationCatalog.ComplexOperations;

    public IReadOnlyList<SyncOperationDescriptor> ExplicitOperations => SyncOperationCatalog.ExplicitOperations;

    public async Task<SyncStoreContext> GetStoreContextAsync()
    {
        // Provider and scope are disposed when the method returns, so nothing resolved here
        // outlives the call.
        using var serviceProvider = SyncClientBootstrapper.BuildServiceProvider(_configFilePath, _logEventHub);
        using var scope = serviceProvider.CreateScope();

        var syncClient = scope.ServiceProvider.GetRequiredService<SyncClient>();
        return await syncClient.GetStoreContextAsync();
    }

    public async Task RunAsync(SyncOperation operation)
    {
        // The catalog lookup throws InvalidOperationException if the value has no descriptor.
        await RunAsync(SyncOperationCatalog.Get(operation));
    }

    public async Task RunAsync(SyncOperationDescriptor operation)
    {
        using var serviceProvider = SyncClientBootstrapper.BuildServiceProvider(_configFilePath, _logEventHub);
        using var scope = serviceProvider.CreateScope();

        var logger = scope.ServiceProvider.GetRequiredService<ILogger<SyncOperationRunner>>();
        logger.LogInformation("Starting {Category} operation {Operation}", operation.Category, operation.Name);
        logger.LogInformation("Validating operation {Operation}", operation.Name);

        // The client used for the store-mode check is the same one that executes the operation
        // below.
        var validationSyncClient = scope.ServiceProvider.GetRequiredService<SyncClient>();
        var storeContext = await validationSyncClient.GetStoreContextAsync();
        logger.LogInformation(
            "Detected store mode: StoreId={StoreId}, CashRegister={CashRegister}, IsStoreMultimarca={IsStoreMultimarca}",
            storeContext.StoreId,
            storeContext.CashRegisterId,
            storeContext.IsStoreMultimarca);

        if (!operation.IsAvailableForStoreMode(storeContext.IsStoreMultimarca))
        {
            var storeMode = storeContext.IsStoreMultimarca ? "multimarca" : "standard";
            var message = $"Operation {operation.Name} is available for {operation.StoreModeDescription}, but current store is {storeMode}.";
            logger.LogError(message);
            // Thrown before ExecuteAsync, so the operation delegate is never invoked for an
            // incompatible store.
            throw new InvalidOperationException(message);
        }

        logger.LogInformation("Validation completed for operation {Operation}", operation.Name);

        try
        {
            await operation.ExecuteAsync(validationSyncClient);
            logger.LogInformation("Completed operation {Operation}", operation.Name);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Operation {Operation} failed", operation.Name);
            // Rethrowing this way keeps the original stack trace after the failure is logged.
            throw;
        }
    }
}
