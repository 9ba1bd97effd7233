/*
 * Saves sync settings through SyncSettingsService into a temporary JSON file and reads them back
 * with a fresh instance. It checks that values round-trip and are trimmed, and that an invalid
 * endpoint is refused without overwriting what was saved.
 */
using global::SyncClient;
using Xunit;

namespace Enterprise.Web.Tests.SyncClient;

public class SyncSettingsTests
{
    // No SQL Server answers on this port: the store settings fall back to the JSON file.
    private const string RefusedDatabase = "Server=127.0.0.1,1;Database=Store;Connect Timeout=1;TrustServerCertificate=True";

    [Fact]
    public void SavedSettingsAreLoadedBack()
    {
        var path = Path.Combine(Path.GetTempPath(), $"sync-{Guid.NewGuid():N}.json");
        // The file starts with a LocalDatabase connection string and an empty NLog section.
        File.WriteAllText(path, $$"""{ "ConnectionStrings": { "LocalDatabase": "{{RefusedDatabase}}" }, "NLog": { } }""");
        try
        {
            var service = new SyncSettingsService(path);
            service.Save(new SyncSettings
            {
                LocalDatabaseConnectionString = RefusedDatabase + ";Application Name=Cassa2",
                SyncWebApiEndpoint = " http://localhost:5000/api/ ",
                WebApiUsername = "store7",
                WebApiPassword = "pw7"
            });

            // A new instance reads the file, so the values come from disk rather than memory.
            var loaded = new SyncSettingsService(path).Load();

            Assert.Equal(RefusedDatabase + ";Application Name=Cassa2", loaded.LocalDatabaseConnectionString);
            // The endpoint was saved with its surrounding spaces trimmed.
            Assert.Equal("http://localhost:5000/api/", loaded.SyncWebApiEndpoint);
            Assert.Equal("store7", loaded.WebApiUsername);
            Assert.Equal("pw7", loaded.WebApiPassword);
            Assert.Throws<InvalidOperationException>(() => service.Save(new SyncSettings
            {
                LocalDatabaseConnectionString = RefusedDatabase, SyncWebApiEndpoint = "not a url", WebApiUsername = "u", WebApiPassword = "p"
            }));
            // The refused save left the earlier endpoint in the file.
            Assert.Equal("http://localhost:5000/api/", new SyncSettingsService(path).Load().SyncWebApiEndpoint);
        }
        finally
        {
            File.Delete(path);
        }
    }
}
