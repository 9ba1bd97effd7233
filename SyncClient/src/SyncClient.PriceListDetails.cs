/*
 * Narrows remote price-list detail DTOs to those whose product exists locally and has no
 * CreateCompanyId, then converts their external keys to internal ones, and separately copies image
 * icons from ProductImages onto Products. The first method reads and fills two dictionaries owned
 * by the caller, so across calls for several price lists each remote product ID is looked up in
 * the database at most once. The second method works in batches of 1000, saving and then clearing
 * the shared change tracker after each batch and also when it fails.
 */
using AutoMapper; // Para usar Mapper en tu clase
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http.Json;

namespace SyncClient;

public partial class SyncClient
{
    /// <summary>
    /// Only adds entries to the two caller-owned dictionaries, never removes them, so results carry
    /// over to the next price list processed with the same dictionaries.
    /// </summary>
    private async Task<List<PriceListsDetailDto>> PrepareDetailDtosForCreateAsync(
                 List<PriceListsDetailDto>? details,
                 Dictionary<string, string?> localProductIdByRemoteId,
                 Dictionary<string, bool> protectedProductByRemoteId)
    {
        if (details == null || details.Count == 0)
            return new List<PriceListsDetailDto>();

        // Collects trimmed IDs not yet cached, ignoring case for duplicates; e.g. " P1", "p1",
        // "P2" with "P2" already cached gives ["P1"], since Distinct keeps the first occurrence.
        var remoteProductIds = details
            .Select(x => NormalizeMatchValue(x.ProductId))
            .Where(x => x != null && !localProductIdByRemoteId.ContainsKey(x))
            .Select(x => x!)
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToList();

        // Batches of 1000 keep the list sent to the database for Contains bounded in size.
        foreach (var chunk in remoteProductIds.Chunk(1000))
        {
            var remoteProductIdsChunk = chunk.ToList();

            // Trims the stored ExternalCode so padded codes still match the already trimmed remote
            // IDs; read-only, hence AsNoTracking.
            var productKeys = await _context.Products
                .AsNoTracking()
                .Where(x => x.ExternalCode != null &&
                            remoteProductIdsChunk.Contains(x.ExternalCode.Trim()))
                .Select(x => new
                {
                    RemoteProductId = x.ExternalCode,
                    LocalProductId = x.ProductId,
                    x.CreateCompanyId
                })
                .ToListAsync();

            foreach (var product in productKeys)
            {
                var normalizedRemoteProductId =
                    NormalizeMatchValue(product.RemoteProductId);

                if (normalizedRemoteProductId == null)
                    continue;

                // If several local products share one code, TryAdd keeps the first local ID while
                // the protected flag below is overwritten, so the last row read sets it.
                localProductIdByRemoteId.TryAdd(
                    normalizedRemoteProductId,
                    product.LocalProductId);

                protectedProductByRemoteId[normalizedRemoteProductId] =
                    product.CreateCompanyId.HasValue;
            }
        }

        // Remote IDs without a local product are cached as null and unprotected so later price
        // lists skip the query for them; TryAdd leaves entries found above untouched.
        foreach (var remoteProductId in remoteProductIds)
        {
            localProductIdByRemoteId.TryAdd(remoteProductId, null);
            protectedProductByRemoteId.TryAdd(remoteProductId, false);
        }

        var detailsForCreate = new List<PriceListsDetailDto>(details.Count);

        foreach (var dto in details)
        {
            var remoteProductId = NormalizeMatchValue(dto.ProductId);

            if (remoteProductId == null)
            {
                _logger.LogWarning(
                    "PriceListDetail skipped because ProductId is empty. PriceListId: {PriceListId}",
                    dto.PriceListId);

                continue;
            }

            // A cached null means no local product, so the detail is dropped.
            if (!localProductIdByRemoteId.TryGetValue(remoteProductId, out var localProductId) ||
                string.IsNullOrWhiteSpace(localProductId))
            {
                _logger.LogWarning(
                    "PriceListDetail skipped because no local product was found with ExternalCode {ExternalCode}. PriceListId: {PriceListId}, StartDate: {StartDate}, EndDate: {EndDate}",
                    remoteProductId,
                    dto.PriceListId,
                    dto.StartDate,
                    dto.EndDate);

                continue;
            }

            // Details for products carrying a CreateCompanyId are not created from remote data.
            if (protectedProductByRemoteId.TryGetValue(remoteProductId, out var isProtected) &&
                isProtected)
            {
                _logger.LogInformation(
                    "PriceListDetail skipped because local product with ExternalCode {ExternalCode} has CreateCompanyId. PriceListId: {PriceListId}, StartDate: {StartDate}, EndDate: {EndDate}",
                    remoteProductId,
                    dto.PriceListId,
                    dto.StartDate,
                    dto.EndDate);

                continue;
            }

            detailsForCreate.Add(dto);
        }

        // Key translation runs only on the kept DTOs, changing them in the list that is returned.
        await ReplaceDtoExternalKeysWithInternalKeys<
            PriceListsDetailDto,
            PriceListsDetail>(detailsForCreate, false, true);

        return detailsForCreate;
    }

    /// <summary>
    /// Joins each requested product to its ProductImages rows and sets Product.ImageIcon from
    /// ProductImageIcon; products without images are left as they are.
    /// </summary>
    private async Task UpdateProductImageIconFromImagesAsync(IEnumerable<string> productIds)
    {
        try
        {
            var productIdsToProcess = productIds
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Distinct()
                .ToList();

            if (productIdsToProcess.Count == 0)
                return;

            var updatedProducts = 0;
            var batchNumber = 0;

            foreach (var productIdsChunk in productIdsToProcess.Chunk(1000))
            {
                batchNumber++;
                var productIdsToUpdate = productIdsChunk.ToList();

                var productsWithImages = await _context.Products
                    .Where(product => productIdsToUpdate.Contains(product.ProductId))
                    .Join(_context.ProductImages,
                        product => product.ProductId,
                        productImage => productImage.ProductId,
                        (product, productImage) => new { product, productImage })
                    .ToListAsync();

                // With several images per product, each joined row assigns in turn, so the row
                // enumerated last decides the icon.
                foreach (var item in productsWithImages)
                {
                    if (item.product.ImageIcon != item.productImage.ProductImageIcon)
                    {
                        item.product.ImageIcon = item.productImage.ProductImageIcon;
                    }
                }

                // Counts distinct products having any image, including those whose icon was
                // already equal.
                var updatedInThisBatch = productsWithImages
                    .Select(x => x.product.ProductId)
                    .Distinct()
                    .Count();

                await _context.SaveChangesAsync();
                // Clearing after each save keeps the tracker from growing across batches; entities
                // from earlier batches are no longer tracked.
                _context.ChangeTracker.Clear();

                updatedProducts += updatedInThisBatch;

                _logger.LogInformation(
                    "Updated Product ImageIcon batch {BatchNumber}: {UpdatedCount} products, total updated {TotalUpdated}",
                    batchNumber,
                    updatedInThisBatch,
                    updatedProducts);
            }
        }
        catch (Exception ex)
        {
            // Discards pending changes of the failed batch so a later save on the shared context
            // does not persist them; the exception is rethrown to the caller.
            _logger.LogError(ex, "Error setting product image icons");
            _context.ChangeTracker.Clear();
            throw;
        }
    }
};
