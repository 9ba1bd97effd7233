/*
 * Pushes this store's finished delivery documents to the server and copies image icons from
 * ProductImages into Products in the local database. SyncOutDeliveryDocuments picks documents that
 * are certified and received but not yet transferred, and posts each one as a DTO. When a post
 * succeeds, it stamps transfer times on the document and its movement rows. It saves all those
 * stamps in one SaveChangesAsync call and then writes a sync log. SyncDownProductImageIcon works
 * in batches of product ids, saving and clearing the change tracker after each batch.
 */
using System.Text.Json;
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;
using DbContext = Microsoft.EntityFrameworkCore.DbContext;

namespace SyncClient
{
    public partial class SyncClient
    {
        public async Task SyncOutDeliveryDocuments()
        {
            _logger.LogInformation("Starting SyncOutDeliveryDocuments");

            // A typed null lets the filter compare the nullable times to null, so selection means
            // certified and received but never transferred.
            var nullDateTime = (DateTime?)null;
            // Each Include/ThenInclude pair loads one child collection of the details, so the
            // mapper gets the whole document graph and the movement rows can be stamped later.
            var items = await _context.DeliveryDocuments
                .Include(x => x.DeliveryDocumentDetails)
                .ThenInclude(d => d.DeliveryDocumentSns)
                .Include(x => x.DeliveryDocumentDetails)
                .ThenInclude(d => d.MovementDeliveryDocumentDetails)
                .Include(x => x.DeliveryDocumentDetails)
                .ThenInclude(d => d.MovementEntranceGoodsDeliveryDetails)
                .Include(x => x.EntranceGoods)
                .Where(x => x.StoreId == storeId && x.CertifyTime != nullDateTime && x.ReceiveTime != nullDateTime && x.TransferTime == nullDateTime)
                .ToListAsync();

            _logger.LogInformation($"Found {items.Count} delivery documents");

            var affectedItems = 0;
            foreach (var item in items)
            {
                try
                {
                    var dto = _mapper.Map<DeliveryDocumentDto>(item);
                    var jsonString = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(jsonString);

                    // A document with DeleteTime set is neither posted nor stamped, so the same
                    // filter selects it again on every run.
                    if (!dto.DeleteTime.HasValue)
                    {
                        var serviceTime = await client.GetFromJsonAsync<DateTime>("Server\\Time");

                        var response = await client.PostAsJsonAsync("DeliveryDocuments", dto, _jsonOptions);
                        if (response.IsSuccessStatusCode)
                        {
                            _logger.LogInformation($"DeliveryDocument with id:{dto.DeliveryDocumentId} synced successfully.");
                            // On success, every movement row under each detail gets a local
                            // DateTime.Now timestamp, and so does the document itself.
                            foreach (var detail in item.DeliveryDocumentDetails)
                            {
                                foreach (var movement in detail.MovementDeliveryDocumentDetails)
                                {
                                    movement.TransferredTime = DateTime.Now;
                                }

                                foreach (var movement in detail.MovementEntranceGoodsDeliveryDetails)
                                {
                                    movement.TransferredTime = DateTime.Now;
                                }
                            }

                            item.TransferTime = DateTime.Now;
                            affectedItems++;
                        }
                        else
                        {
                            // The document's TransferTime stays null after a rejected post, so the
                            // next run selects and posts it again.
                            _logger.LogError(response.Content.ReadAsStringAsync().Result);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception affects only the current item, and the loop goes on with the
                    // next document.
                    _logger.LogError(ex.ToString());
                }
            }

            // All timestamps from this run are saved here in one call, so if this save throws,
            // none of the successful posts is recorded as transferred.
            await _context.SaveChangesAsync();
            // The log gets the count of successful posts and the total number of documents
            // selected.
            await WriteSyncOutApplicationLogAsync("DeliveryDocuments", affectedItems, items.Count);
            _logger.LogInformation("Ended SyncOutDeliveryDocuments");
        }

        /// <summary>
        /// 假設 Product 表有 ImageIcon 欄位（byte[]），
        /// 且 ProductImage 表有 ProductId 與 ProductImageIcon 欄位，
        /// 以批次方式將本地 ProductImages 中匹配的 ProductImageIcon 更新到 Product 的 ImageIcon 欄位中。
        /// </summary>
        public async Task SyncDownProductImageIcon()
        {
            try
            {
                // 先取得本地 ProductImages 中所有 ProductId（不重複）
                var allProductIds = await _context.ProductImages
                    .AsNoTracking()
                    .Select(x => x.ProductId)
                    .Distinct()
                    .ToListAsync();

                int totalUpdated = 0;
                int batchNumber = 0;

                // 使用批次方式，每批處理 1000 個 ProductId
                foreach (var batch in allProductIds.Chunk(1000))
                {
                    // For example, 2500 distinct ids give batches of 1000, 1000 and 500.
                    var productIdsToUpdate = batch.ToList();
                    batchNumber++;

                    // The join gives one row per product–image pair, so a product with several
                    // images shows up several times.
                    var productsWithImages = await _context.Products
                        .Where(product => productIdsToUpdate.Contains(product.ProductId))
                        .Join(_context.ProductImages,
                            product => product.ProductId,
                            productImage => productImage.ProductId,
                            (product, productImage) => new { product, productImage })
                        .ToListAsync();

                    // If a product has several images, the icon from the last joined row is the
                    // one that gets saved.
                    foreach (var item in productsWithImages)
                    {
                        item.product.ImageIcon = item.productImage.ProductImageIcon;
                    }

                    // Products are counted by distinct id, so repeated join rows don't raise the
                    // count.
                    var affectedCount = productsWithImages.Select(x => x.product.ProductId).Distinct().Count();
                    await _context.SaveChangesAsync();
                    _context.ChangeTracker.Clear(); // ✅ 避免追蹤過多實體
                    totalUpdated += affectedCount;

                    _logger.LogInformation("Updated Product ImageIcon batch {BatchNumber}: {UpdatedCount} products, total updated {TotalUpdated}", batchNumber, affectedCount, totalUpdated);
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining batches, but batches that were already saved
                // stay written.
                _logger.LogError($"Error with exception: {ex}");
            }
        }
    }
}
