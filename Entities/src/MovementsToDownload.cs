/*
 * Pairs a movement id with a source and destination store and two optional times, using plain ids
 * with no navigation properties.
 */
using System;

namespace Entities.Entities;

public class MovementsToDownload
{
    public int MovementToDownloadId { get; set; }

    public Guid MovementId { get; set; }

    public int StoreId { get; set; }

    public DateTime? DownloadTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public int DestinationStoreId { get; set; }
}
