/*
 * Describes one runnable operation: its identity, display text, the store modes it allows and the
 * delegate that performs it on a SyncClient. Catalog entries are built from an enum value and are
 * always Complex. The name-based constructor serves entries without an enum value, whose Operation
 * stays null.
 */
namespace SyncClient;

public sealed class SyncOperationDescriptor
{
    public string Name { get; } = string.Empty;

    internal SyncOperationDescriptor(
        SyncOperation operation,
        string displayName,
        string description,
        Func<SyncClient, Task> executeAsync,
        SyncStoreModeCompatibility storeModeCompatibility = SyncStoreModeCompatibility.AllStores)
    {
        Operation = operation;
        Category = SyncOperationCategory.Complex;
        // Name comes from the enum text, so MasterSync is named "MasterSync" whatever the display
        // name.
        Name = operation.ToString();
        DisplayName = displayName;
        Description = description;
        ExecuteAsync = executeAsync;
        StoreModeCompatibility = storeModeCompatibility;
    }

    internal SyncOperationDescriptor(
        string name,
        string displayName,
        string description,
        SyncOperationCategory category,
        Func<SyncClient, Task> executeAsync,
        SyncStoreModeCompatibility storeModeCompatibility = SyncStoreModeCompatibility.AllStores)
    {
        Name = name;
        Category = category;
        DisplayName = displayName;
        Description = description;
        ExecuteAsync = executeAsync;
        StoreModeCompatibility = storeModeCompatibility;
    }

    public SyncOperation? Operation { get; }
    public SyncOperationCategory Category { get; }

    public string DisplayName { get; }

    public string Description { get; }

    public SyncStoreModeCompatibility StoreModeCompatibility { get; }

    internal Func<SyncClient, Task> ExecuteAsync { get; }

    public bool IsAvailableForStoreMode(bool isStoreMultimarca)
    {
        // Unrecognised compatibility values yield false. For example, StandardStoreOnly with
        // isStoreMultimarca true gives false, while AllStores gives true either way.
        return StoreModeCompatibility == SyncStoreModeCompatibility.AllStores ||
               (StoreModeCompatibility == SyncStoreModeCompatibility.MultimarcaStoreOnly && isStoreMultimarca) ||
               (StoreModeCompatibility == SyncStoreModeCompatibility.StandardStoreOnly && !isStoreMultimarca);
    }

    /// <summary>
    /// Text used in the runner's rejection message.
    /// </summary>
    public string StoreModeDescription => StoreModeCompatibility switch
    {
        SyncStoreModeCompatibility.MultimarcaStoreOnly => "multimarca stores only",
        SyncStoreModeCompatibility.StandardStoreOnly => "standard stores only",
        _ => "all stores"
    };
}
