/*
 * Builds one end-to-end sync setup. The Web API is started on a real Kestrel socket, and the
 * SyncClient is pointed at its api/ address with the factory's credentials. The store side is an
 * EF Core context over a private in-memory SQLite database. Tests seed the store through
 * SeedStoreAsync, run client calls and then read Store back. Dispose tears down the context, then
 * the connection, then the server.
 */
using AutoMapper;
using Enterprise.Web.Tests.WebApi;
using Microsoft.Data.Sqlite;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;

namespace Enterprise.Web.Tests.SyncClient;

/// <summary>
/// The store sync client against the real Web API served by Kestrel on 127.0.0.1 (SQLite setting),
/// with its own store database on SQLite in memory. Both live as long as the harness.
/// </summary>
public sealed class SyncHarness : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database lasts only while this connection stays open, so it is opened
    /// once and closed in Dispose. Foreign keys are off so seeds can add rows without their parent
    /// rows.
    /// </summary>
    private readonly SqliteConnection _storeConnection = new("Data Source=:memory:;Foreign Keys=False");

    public WebApiFactory Api { get; } = new();
    public Entities.AppDbContext Store { get; }
    public global::SyncClient.SyncClient Client { get; }

    public SyncHarness(int storeId = 1, int cashRegister = 1)
    {
        // Port 0 lets the system pick a free port. The SyncClient talks HTTP over a real socket,
        // so the server must really listen.
        Api.UseKestrel(0);
        Api.StartServer();
        // The in-process client reports the address the server actually bound, including the
        // chosen port.
        var baseAddress = Api.CreateClient().BaseAddress!;

        _storeConnection.Open();
        Store = new Entities.AppDbContext(new DbContextOptionsBuilder<Entities.AppDbContext>().UseSqlite(_storeConnection).AddInterceptors(new IdentityInsertOff()).Options);
        Store.Database.EnsureCreated();

        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["SyncWebApiEndpoint"] = new Uri(baseAddress, "api/").ToString(),
            ["WebApiUsername"] = WebApiFactory.User,
            ["WebApiPassword"] = WebApiFactory.Password
        }).Build();
        // Loads every AutoMapper profile from the SyncClient assembly, so DTO and entity mappings
        // match the ones the client uses.
        var mapper = new MapperConfiguration(cfg => cfg.AddMaps(typeof(global::SyncClient.SyncClient).Assembly)).CreateMapper();

        Client = new global::SyncClient.SyncClient(Store, configuration, mapper, NullLogger<global::SyncClient.SyncClient>.Instance)
        {
            storeId = storeId,
            cashRegister = cashRegister
        };
    }

    public async Task SeedStoreAsync(params object[] entities)
    {
        Store.AddRange(entities);
        await Store.SaveChangesAsync();
        // Clears tracking so the client's later queries read from the database rather than meeting
        // the seeded instances already tracked.
        Store.ChangeTracker.Clear();
    }

    /// <summary>SQL Server's SET IDENTITY_INSERT around rows with head office's keys: SQLite takes explicit keys as they are.</summary>
    private sealed class IdentityInsertOff : DbCommandInterceptor
    {
        /// <summary>
        /// Only the async non-query path is intercepted. A SET IDENTITY_INSERT command is skipped
        /// and reported as zero rows; every other command runs as it is.
        /// </summary>
        public override ValueTask<InterceptionResult<int>> NonQueryExecutingAsync(DbCommand command, CommandEventData eventData,
            InterceptionResult<int> result, CancellationToken cancellationToken = default) =>
            new(command.CommandText.StartsWith("SET IDENTITY_INSERT") ? InterceptionResult<int>.SuppressWithResult(0) : result);
    }

    public void Dispose()
    {
        Store.Dispose();
        _storeConnection.Dispose();
        Api.Dispose();
    }
}
