using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Text.Json;
using System.Net.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.DependencyInjection;
using Dtos;
using NLog.Extensions.Logging;
using NLog;
using Microsoft.Extensions.Logging;
using AutoMapper;

namespace SyncClient
{
    public partial class SyncClient
    {
        private async Task<Dictionary<int, int>> GetExternalCodeMapAsync(List<int> localStyleIds)
        {
            HashSet<int> localStyleIdSet = localStyleIds.Distinct().ToHashSet();
            if (localStyleIdSet.Count == 0)
                return new Dictionary<int, int>();

            var rows = await _context.Styles
                .AsNoTracking()
                .Where(x => localStyleIdSet.Contains(x.StyleId) && !string.IsNullOrEmpty(x.ExternalCode))
            .Select(x => new { x.StyleId, x.ExternalCode })
                .ToListAsync();

            var map = new Dictionary<int, int>();
            foreach (var row in rows)
            {
                if (int.TryParse(row.ExternalCode?.Trim(), out int remoteStyleId))
                    map[row.StyleId] = remoteStyleId;
            }

            return map;
        }
        private async Task<Dictionary<int, int>> GetStyleSheetIdMapAsync(List<int> localStyleIds)
        {
            var rows = await _context.Styles
                .AsNoTracking()
                .Where(x => localStyleIds.Contains(x.StyleId) && !string.IsNullOrWhiteSpace(x.ExternalCode))
                .Select(x => new { x.StyleId, x.ExternalCode })
                .ToListAsync();

            var map = new Dictionary<int, int>();
            foreach (var row in rows)
            {
                if (int.TryParse(row.ExternalCode, out int remoteStyleId))
                {
                    map[row.StyleId] = remoteStyleId;
                }
                else
                {
                    _logger.LogWarning(
                        "Style {StyleId} has non-numeric ExternalCode {ExternalCode} and cannot be mapped for sync-out.",
                        row.StyleId,
                        row.ExternalCode);
                }
            }

            return map;
        }

        private async Task<Dictionary<string, string>> GetProductIdMapAsync(IEnumerable<string> productIds)
        {
            var remoteProductIds = productIds
            .Select(NormalizeMatchValue)
                .Where(x => x is not null)
            .Select(x => x!)
            .Distinct(StringComparer.Ordinal)
                .ToList();

            if (remoteProductIds.Count == 0)
                return new Dictionary<string, string>(StringComparer.Ordinal);

            var rows = await _context.Products
                .AsNoTracking()
                .Where(p =>
                    !string.IsNullOrEmpty(p.ExternalCode) &&
                    remoteProductIds.Contains(p.ExternalCode.Trim()))
                .Select(p => new
                {
                    p.ExternalCode,
                    p.ProductId
                })
                .ToListAsync();

            return rows
                // ExternalCode on Products is the remoteProductId; trim stray whitespace for safe alignment with server values.
                .Where(p => !string.IsNullOrWhiteSpace(p.ExternalCode))
                .GroupBy(
                    p => p.ExternalCode.Trim(),
                    StringComparer.Ordinal)
                .ToDictionary(
                    p => p.Key,
                    p => p.First().ProductId,
                    StringComparer.Ordinal);
        }


        /// <summary>
        /// Syncs in-memory DTO list: inserts DTOs the entity set does not know and updates DTOs that already exist.
        /// </summary>
        /// <typeparam name="TDto">DTO type mapped onto <typeparamref name="TEntity"/>.</typeparam>
        /// <typeparam name="TEntity">Target entity type (new rows and field updates).</typeparam>
        /// <param name="tableName">Logical table name of the target entity.</param>
        /// <param name="useIdentityInsert">Whether the target table is filled with explicit identity values.</param>
        /// <param name="dtos">DTOs to match against existing rows and to insert when missing.</param>
        /// <returns>A task that completes after the unit of work is saved.</returns>
        /// <remarks>One SaveChangesAsync call processes all new inserts and updates.</remarks>
        private async Task SynchronizeEntitiesAsync<TDto, TEntity>(string tableName, bool useIdentityInsert, List<TDto> dtos)
            where TEntity : class, new()
        {
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                foreach (var dto in dtos)
                {
                    TEntity entity = _mapper.Map<TEntity>(dto);
                    if (await _context.Set<TEntity>().ContainsAsync(entity))
                        _context.Set<TEntity>().Update(entity);
                    else
                        _context.Set<TEntity>().Add(entity);
                }

                await _context.SaveChangesAsync();
                await transaction.CommitAsync();
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                throw;
            }
        }
    }
}
