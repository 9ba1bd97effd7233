/*
 * Starts the Web API. It reads appsettings.json and the command-line arguments into its own
 * configuration, then uses DatabaseProvider to choose SQL Server or SQLite for the LocalDatabase
 * connection string. It registers Basic authentication, controllers, Swagger, a scoped
 * AppDbContext and one shared AutoMapper mapper. Before serving, a SQLite database gets its schema
 * created from the model, and the pipeline then runs authentication before authorization.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using System.Text.Json.Serialization;
using Models;

namespace WebApi;

public class Program
{
    static void Main(string[] args)
    {
        // AddJsonFile is not optional, so a missing appsettings.json in the current directory
        // stops start-up. Command-line values override the file because they are added last.
        var configuration = new ConfigurationBuilder()
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile("appsettings.json")
            .AddCommandLine(args)
            .Build();

        var builder = WebApplication.CreateBuilder(args);
        var connectionString = configuration.GetConnectionString("LocalDatabase");
        if (connectionString == null)
        {
            throw new Exception("Cannot find database connection string 'LocalDatabase' in appsettings.json");
        }

        // DatabaseProvider: SqlServer (default) or Sqlite (schema created from the model at start)
        var useSqlite = string.Equals(configuration["DatabaseProvider"], "Sqlite", StringComparison.OrdinalIgnoreCase);

        // Add authentication services
        builder.Services.AddAuthentication("BasicAuthentication")
            .AddScheme<AuthenticationSchemeOptions, BasicAuthenticationHandler>("BasicAuthentication", null);
        builder.Services.AddAuthorization();


        // Add services to the container.
        builder.Services.AddControllers().AddJsonOptions(option =>
        {
            // Properties whose value is null are left out of JSON responses.
            option.JsonSerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
        });
        builder.Services.AddEndpointsApiExplorer();
        builder.Services.AddSwaggerGen();

        builder.Services.AddDbContext<Models.AppDbContext>(options =>
            _ = useSqlite ? options.UseSqlite(connectionString) : options.UseSqlServer(connectionString, sqlOptions =>
            {
                sqlOptions.CommandTimeout(3600); // Increase command timeout to 3600 seconds
                // Retrying on failure means EF runs commands through an execution strategy, so
                // transactions the code opens itself must go through that strategy too.
                sqlOptions.EnableRetryOnFailure();
            }),
            ServiceLifetime.Scoped,
            ServiceLifetime.Scoped
        );
        

        // Register AutoMapper configuration
        var mapperConfig = new MapperConfiguration(cfg =>
        {
            cfg.AddProfile<AutomapperProfile>();
        });

        builder.Services.AddAuthorization();
        // Register AutoMapper
        IMapper mapper = mapperConfig.CreateMapper();

        // One mapper instance serves every request; controllers receive it as IMapper.
        builder.Services.AddSingleton(mapper);

        var app = builder.Build();

        if (useSqlite)
        {
            // The context is scoped, so it has to come from a scope here. EnsureCreated builds the
            // schema only when the database does not exist and applies no later model changes.
            using var scope = app.Services.CreateScope();
            scope.ServiceProvider.GetRequiredService<Models.AppDbContext>().Database.EnsureCreated();
        }

        // Configure the HTTP request pipeline.
        if (app.Environment.IsDevelopment())
        {
            app.UseSwagger();
            app.UseSwaggerUI();
        }

        app.UseHttpsRedirection();
        // Authentication must run before authorization so that the user is set when access is
        // checked.
        app.UseAuthentication();
        app.UseAuthorization();

        app.MapControllers();

        app.Run();
    }
}
