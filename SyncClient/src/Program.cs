/*
 * Entry point of the sync client. It builds a runner from the configuration path found in the
 * arguments, runs the operation named by the first argument, and returns 0 on success or 1 after
 * logging the failure.
 */
namespace SyncClient;

internal static class Program
{
    private static async Task<int> Main(string[] args)
    {
        var runner = new SyncOperationRunner(SyncClientBootstrapper.ResolveConfigurationPath(args));
        try
        {
            await runner.RunAsync(ResolveOperation(args.Length > 0 ? args[0] : null));
            return 0;
        }
        catch (Exception ex)
        {
            NLog.LogManager.GetCurrentClassLogger().Error(ex, "Sync failed");
            // Without an NLog configuration the log call writes nowhere, so the error is also
            // printed to stderr.
            if (NLog.LogManager.Configuration == null)
                Console.Error.WriteLine(ex);
            return 1;
        }
        finally
        {
            // Shutdown flushes the NLog targets before the process exits, on both success and
            // failure.
            NLog.LogManager.Shutdown();
        }
    }

    // <operation>: an explicit operation by its name, else a complex one (default SyncInPos).
    internal static SyncOperationDescriptor ResolveOperation(string? name)
    {
        return SyncOperationCatalog.ExplicitOperations.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? SyncOperationCatalog.Get(SyncOperationCatalog.ResolveOrDefault(name));
    }
}
