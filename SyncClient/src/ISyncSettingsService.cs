/*
 * Contract for loading, validating and saving sync settings at a path.
 */
namespace SyncClient;

public interface ISyncSettingsService
{
    string SettingsPath { get; }

    SyncSettings Load();

    IReadOnlyList<string> Validate(SyncSettings settings);

    void Save(SyncSettings settings);
}
