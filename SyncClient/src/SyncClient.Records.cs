/*
 * Small result and metadata types for the sync partials: counters for contact paging and bulk
 * upserts, and a column descriptor pairing a DTO property with its EF Core property and column
 * name.
 */
using Dtos;
using Entities;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace SyncClient
{
    public partial class SyncClient
    {
        private readonly partial record struct ContactSyncPageResult
        {
            /// <summary>
            /// Initialized from the primary-constructor parameter of the same name.
            /// </summary>
            public int FidelityCardsAdded { get; init; } = FidelityCardsAdded;
            public int FidelityCardsUpdated { get; init; } = FidelityCardsUpdated;

            /// <summary>
            /// Lets callers deconstruct a result into four counts, contacts first.
            /// </summary>
            public void Deconstruct(out int ContactsAdded, out int ContactsUpdated, out int FidelityCardsAdded, out int FidelityCardsUpdated)
            {
                ContactsAdded = this.ContactsAdded;
                ContactsUpdated = this.ContactsUpdated;
                FidelityCardsAdded = this.FidelityCardsAdded;
                FidelityCardsUpdated = this.FidelityCardsUpdated;
            }
        }

        private readonly record struct BulkUpsertResult(int Added, int Updated);

        private sealed record BulkSyncColumn(
            PropertyInfo DtoProperty,
            Microsoft.EntityFrameworkCore.Metadata.IProperty EntityProperty,
            string ColumnName);
    }
}
