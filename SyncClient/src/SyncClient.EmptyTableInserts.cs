/*
 * Loads incoming DTO lists into a table only while that table is still empty, and renames local
 * product codes that clash with incoming ones. The insert runs in one transaction: it checks that
 * the table is empty, optionally turns on identity insert, maps and adds each DTO, saves, commits
 * and logs. If anything fails, the transaction is rolled back and the error is rethrown. The
 * code-prefixing step keeps a set of every existing code, so each new prefixed code stays unique
 * within the database and within the same run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace SyncClient
{
    public partial class SyncClient
    {
        private async Task InsertIntoEmptyTableAsync<TDto, TEntity>(string tableName, bool useIdentityInsert, List<TDto> dtos) where TEntity : class, new()
        {
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                // The emptiness check runs inside the transaction; returning here skips the
                // commit, so disposing the transaction leaves the database unchanged.
                if (await _context.Set<TEntity>().AnyAsync())
                {
                    _logger.LogInformation(tableName + " was filled meanwhile. Skipping insert.");
                    return;
                }

                if (useIdentityInsert)
                {
                    // Identity insert lets the mapped entities keep their key values from the
                    // DTOs; SQL Server allows it on only one table per session, hence the matching
                    // OFF after saving.
                    await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo." + QuoteSqlIdentifier(tableName) + " ON");
                }

                foreach (var dto in dtos)
                {
                    var entity = new TEntity();
                    _mapper.Map(dto, entity);
                    _context.Set<TEntity>().Add(entity);
                }

                await _context.SaveChangesAsync();

                if (useIdentityInsert)
                {
                    await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo." + QuoteSqlIdentifier(tableName) + " OFF");
                }

                await transaction.CommitAsync();
                _logger.LogInformation(tableName + " synced successfully.");
                await WriteSyncInApplicationLogAsync(tableName, $"SyncIn for {tableName} completed successfully. Received DTOs: {dtos.Count}.", true, "SyncIn");
            }
            catch (Exception ex)
            {
                if (useIdentityInsert)
                {
                    // Errors from switching identity insert off are swallowed so the rollback, log
                    // and rethrow below still run.
                    try
                    {
                        await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo." + QuoteSqlIdentifier(tableName) + " OFF");
                    }
                    catch
                    {
                    }
                }

                await transaction.RollbackAsync();
                _logger.LogError(ex, "Error inserting " + tableName);
                throw;
            }
        }

        private static string QuoteSqlIdentifier(string name)
        {
            // Wraps the name in brackets and doubles any closing bracket, e.g. "a]b" becomes
            // "[a]]b]".
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        private async Task PrefixConflictingProductCodesAsync(List<ProductDto> dtos)
        {
            if (dtos == null || dtos.Count == 0)
            {
                return;
            }

            // Codes that normalize to null are dropped and duplicates collapse under exact ordinal
            // comparison.
            var incomingCodes = dtos
                .Select(x => NormalizeMatchValue(x.Code))
                .Where(x => x != null)
                .Select(x => x!)
                .Distinct(StringComparer.Ordinal)
                .ToList();
            if (incomingCodes.Count == 0)
            {
                return;
            }

            var conflicts = new List<(string ProductId, string Code)>();
            // Batches of 1000 keep each Contains list, which becomes a SQL IN clause, bounded.
            foreach (var chunk in incomingCodes.Chunk(1000))
            {
                var batch = chunk.ToList();
                // Only products with no external code and a set creating company count as
                // conflicts.
                var rows = await _context.Products
                    .AsNoTracking()
                    .Where(x => string.IsNullOrEmpty(x.ExternalCode) && x.CreateCompanyId != null && batch.Contains(x.Code))
                    .Select(x => new { x.ProductId, x.Code })
                    .ToListAsync();
                conflicts.AddRange(rows.Select(x => (x.ProductId, x.Code)));
            }

            // Grouping by product id leaves one entry per product, so no product is attached twice
            // below.
            conflicts = conflicts
                .GroupBy(x => x.ProductId)
                .Select(x => x.First())
                .ToList();
            if (conflicts.Count == 0)
            {
                return;
            }

            // Every product code is loaded so uniqueness is checked in memory against the whole
            // table.
            var existingCodes = await _context.Products.Select(x => x.Code).ToListAsync();
            var usedCodes = existingCodes.ToHashSet(StringComparer.Ordinal);
            foreach (var conflict in conflicts)
            {
                usedCodes.Remove(conflict.Code);
                var newCode = BuildUniquePrefixedProductCode(conflict.Code, usedCodes);
                var product = new Product
                {
                    ProductId = conflict.ProductId,
                    Code = newCode
                };
                // Attaching a stub and marking only Code as modified makes the save update just
                // that column without loading the row.
                _context.Products.Attach(product);
                _context.Entry(product).Property(x => x.Code).IsModified = true;
                // Adding the new code keeps later conflicts in this loop from being given the same
                // one.
                usedCodes.Add(newCode);
            }

            await _context.SaveChangesAsync();
            _logger.LogInformation("Prefixed {ConflictCount} local {TableName} codes before multimarca sync.", conflicts.Count, "Products");
        }
    }
}
