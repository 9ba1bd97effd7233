/*
 * Names the built-in sync operations that the catalog maps to descriptors.
 */
namespace SyncClient;

public enum SyncOperation
{
    MasterSync = 0,
    SyncInPos = 1,
    SyncOutPos = 2,
    SyncOutSS = 3,
    SyncOutReceipts = 4
}
