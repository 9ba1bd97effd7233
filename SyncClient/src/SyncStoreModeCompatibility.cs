/*
 * Which store modes a descriptor may run in, checked by IsAvailableForStoreMode.
 */
namespace SyncClient;

public enum SyncStoreModeCompatibility
{
    AllStores = 0,
    StandardStoreOnly = 1,
    MultimarcaStoreOnly = 2
}
