/*
 * Tells complex catalog operations apart from explicit ones in descriptors.
 */
namespace SyncClient;

public enum SyncOperationCategory
{
    Complex = 0,
    Explicit = 1
}
