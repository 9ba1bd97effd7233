/*
 * Runs the real WebApi Program in-process against a SQLite in-memory database that is private to
 * each factory and shared by all of its connections. ConfigureWebHost points the app at that
 * database and sets the Basic credentials. Client sends those credentials on every request.
 * SeedAsync and Read each open their own DI scope on the same database, so seeded rows are visible
 * to requests and saved changes are visible to reads.
 */
using System.Net.Http.Headers;
using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;

namespace Enterprise.Web.Tests.WebApi;

/// <summary>The real Program on the SQLite setting, over a private in-memory database that lives as long as the factory.</summary>
public sealed class WebApiFactory : WebApplicationFactory<global::WebApi.Program>
{
    /// <summary>
    /// Credentials configured into the app and sent by Client by default. Passing other values lets
    /// a test send different ones.
    /// </summary>
    public const string User = "store", Password = "secret";
    /// <summary>
    /// Mode=Memory with Cache=Shared makes every connection with this name open the same database.
    /// The GUID keeps each factory's database apart. Foreign Keys=False lets tests insert rows
    /// whose parents were never seeded.
    /// </summary>
    private readonly string _connectionString = $"Data Source=webapi{Guid.NewGuid():N};Mode=Memory;Cache=Shared;Foreign Keys=False";
    private readonly SqliteConnection _keepAlive;

    public WebApiFactory()
    {
        // A shared in-memory database is dropped when its last connection closes. This connection
        // stays open from construction to disposal so the data survives between scopes and
        // requests.
        _keepAlive = new SqliteConnection(_connectionString);
        _keepAlive.Open();
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // UseSetting overrides the app's configuration keys with these values.
        builder.UseSetting("DatabaseProvider", "Sqlite");
        builder.UseSetting("ConnectionStrings:LocalDatabase", _connectionString);
        builder.UseSetting("WebApiUsername", User);
        builder.UseSetting("WebApiPassword", Password);
    }

    public HttpClient Client(string user = User, string password = Password)
    {
        var client = CreateClient();
        // Basic scheme: the UTF-8 bytes of "user:password" in base64.
        client.DefaultRequestHeaders.Authorization =
            new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes($"{user}:{password}")));
        return client;
    }

    public async Task SeedAsync(params object[] entities)
    {
        using var scope = Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<Models.AppDbContext>();
        foreach (var entity in entities)
        {
            // required text and binary columns the test leaves unset
            foreach (var property in context.Model.FindEntityType(entity.GetType())!.GetProperties())
            {
                // Value-type properties never read back as null, so only reference types reach the
                // assignment. string gets "", byte[] gets an empty array, and any other type is
                // set to null again.
                if (!property.IsNullable && property.PropertyInfo?.GetValue(entity) == null)
                {
                    property.PropertyInfo?.SetValue(entity, property.ClrType == typeof(string) ? "" : property.ClrType == typeof(byte[]) ? Array.Empty<byte>() : null);
                }
            }
        }
        context.AddRange(entities);
        await context.SaveChangesAsync();
    }

    /// <summary>
    /// The query runs, and is evaluated, inside a scope whose context is disposed on return. It
    /// should therefore produce values, not a deferred query.
    /// </summary>
    public T Read<T>(Func<Models.AppDbContext, T> query)
    {
        using var scope = Services.CreateScope();
        return query(scope.ServiceProvider.GetRequiredService<Models.AppDbContext>());
    }

    protected override void Dispose(bool disposing)
    {
        // The host is shut down first. Only then is the last connection closed, which drops the
        // in-memory database.
        base.Dispose(disposing);
        _keepAlive.Dispose();
    }
}
