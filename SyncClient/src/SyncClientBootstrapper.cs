/*
 * Finds the settings file, loads configuration and NLog settings from it, and builds the
 * dependency-injection container. BuildServiceProvider reads the JSON file, loads SyncSettings
 * from the same path and copies its connection and web API values over the matching configuration
 * keys. It then registers the SQL Server context, AutoMapper, the SyncClient and logging.
 */
using AutoMapper;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog.Extensions.Logging;
using System.Reflection;

namespace SyncClient
{
    internal static class SyncClientBootstrapper
    {
        private const string ConfigDirectory = @"C:\Sync\Configurations\";
        private const string DefaultConfigFile = "appsettings.json";

        /// <summary>
        /// The file name comes from the second argument, and the configuration directory is
        /// searched only when that argument is given. For args ["run", "site.json"], the order is
        /// C:\Sync\Configurations\site.json, then the current directory, then the application base
        /// directory.
        /// </summary>
        public static string ResolveConfigurationPath(string[] args)
        {
            var fileName = args.Length > 1 ? args[1] : DefaultConfigFile;
            if (args.Length > 1 && File.Exists(Path.Combine(ConfigDirectory, fileName)))
                return Path.Combine(ConfigDirectory, fileName);

            var currentDirectoryPath = Path.Combine(Directory.GetCurrentDirectory(), fileName);
            if (File.Exists(currentDirectoryPath))
                return currentDirectoryPath;

            var baseDirectoryPath = Path.Combine(AppContext.BaseDirectory, fileName);
            // If the file is found nowhere, the current-directory path is still returned, and
            // BuildConfiguration then fails because the file is not optional.
            return File.Exists(baseDirectoryPath) ? baseDirectoryPath : currentDirectoryPath;
        }

        public static IConfigurationRoot BuildConfiguration(string configFilePath)
        {
            var configuration = new ConfigurationBuilder()
                .SetBasePath(Path.GetDirectoryName(configFilePath)!)
                .AddJsonFile(Path.GetFileName(configFilePath), optional: false, reloadOnChange: false)
                .Build();

            // Sets NLog's process-wide configuration from the "NLog" section as a side effect of
            // loading.
            NLog.LogManager.Configuration = new NLogLoggingConfiguration(configuration.GetSection("NLog"));

            return configuration;
        }

        public static ServiceProvider BuildServiceProvider(string configFilePath, UiLogEventHub? logEventHub = null)
        {
            var configuration = BuildConfiguration(configFilePath);
            var settingsService = new SyncSettingsService(configFilePath);
            var syncSettings = settingsService.Load();

            var services = new ServiceCollection();
            // Runs before ConfigureServices so the configuration registered as a singleton, and
            // read by AddNLog, already holds the values from SyncSettings.
            ApplyRuntimeSettings(configuration, syncSettings);
            ConfigureServices(services, configuration, syncSettings, logEventHub);

            return services.BuildServiceProvider();
        }

        private static void ApplyRuntimeSettings(IConfiguration configuration, SyncSettings syncSettings)
        {
            // These writes change only the in-memory configuration, so later reads of these keys
            // return the SyncSettings values instead of those in the JSON file.
            configuration["ConnectionStrings:LocalDatabase"] = syncSettings.LocalDatabaseConnectionString;
            configuration["SyncWebApiEndpoint"] = syncSettings.SyncWebApiEndpoint;
            configuration["WebApiUsername"] = syncSettings.WebApiUsername;
            configuration["WebApiPassword"] = syncSettings.WebApiPassword;
        }

        private static void ConfigureServices(
            IServiceCollection services,
            IConfiguration configuration,
            SyncSettings syncSettings,
            UiLogEventHub? logEventHub)
        {
            var connectionString = syncSettings.LocalDatabaseConnectionString;

            // A blank or whitespace-only connection string stops startup before any service is
            // registered.
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new Exception($"Cannot find LocalConnectionString in {IposSettingsReader.SettingsPath} or database connection string 'LocalDatabase' in appsettings.json");
            }

            services
                .AddSqlServer<AppDbContext>(connectionString, options =>
                {
                    // Sets the command timeout to 300 seconds, so long batch saves are not cut off
                    // at the provider's default.
                    options.CommandTimeout(300);
                })
                .AddAutoMapper(Assembly.GetExecutingAssembly())
                .AddScoped<SyncClient>()
                .AddSingleton(configuration)
                .AddLogging(loggingBuilder =>
                {
                    // Removes the default providers so log output goes only to NLog and, when a
                    // hub is given, to the UI.
                    loggingBuilder.ClearProviders();
                    loggingBuilder.SetMinimumLevel(LogLevel.Information);
                    loggingBuilder.AddNLog(configuration);
                    if (logEventHub != null)
                    {
                        loggingBuilder.AddProvider(new UiLoggerProvider(logEventHub));
                    }
                });
        }
    }
}
