/*
 * Per-store set of synchronisation switches: one flag for all incoming sync, one for each incoming
 * area, and a single outgoing flag.
 */
namespace Dtos
{
    public class SyncStoreDto
    {
        public int StoreId { get; set; }

        public bool IsSyncInAllEnabled { get; set; }

        public bool IsSyncInExecuteUpdateCommandsEnabled { get; set; }

        public bool IsSyncInRegistryTablesEnabled { get; set; }

        public bool IsSyncInProductsEnabled { get; set; }

        public bool IsSyncInPriceListsEnabled { get; set; }

        public bool IsSyncInPromotionsEnabled { get; set; }

        public bool IsSyncInFidelityCardsEnabled { get; set; }

        public bool IsSyncInApplicationLogEnabled { get; set; }

        /// <summary>
        /// Unlike the incoming flags, this one is nullable, giving it a third, unset state besides
        /// true and false.
        /// </summary>
        public bool? IsSyncOutAllEnabled { get; set; }
    }
}
