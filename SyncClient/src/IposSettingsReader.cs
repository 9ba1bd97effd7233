using System.Text.Json.Nodes;

namespace SyncClient;

/// <summary>
/// Reads the local connection string that the POS program keeps in its own settings file.
/// An empty answer (no file, no key) means: use ConnectionStrings:LocalDatabase of appsettings.json.
/// </summary>
internal static class IposSettingsReader
{
    public static string SettingsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "IposSettings.json");

    public static string ReadLocalConnectionString()
    {
        if (!File.Exists(SettingsPath))
            return string.Empty;

        var root = JsonNode.Parse(File.ReadAllText(SettingsPath)) as JsonObject;
        return root?["LocalConnectionString"]?.GetValue<string>() ?? string.Empty;
    }
}
