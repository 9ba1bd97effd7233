/*
 * Holds the local connection string and the web API endpoint and credentials that the settings
 * service loads, validates and saves.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Data.SqlClient;

namespace SyncClient;

public sealed class SyncSettings
{
    public string LocalDatabaseConnectionString { get; set; } = string.Empty;

    public string SyncWebApiEndpoint { get; set; } = string.Empty;

    public string WebApiUsername { get; set; } = string.Empty;

    public string WebApiPassword { get; set; } = string.Empty;

    /// <summary>
    /// Static, so one value is shared process-wide; each Load and Save overwrites it.
    /// </summary>
    public static string CurrentLocalDatabaseConnectionString { get; set; } = string.Empty;
}
