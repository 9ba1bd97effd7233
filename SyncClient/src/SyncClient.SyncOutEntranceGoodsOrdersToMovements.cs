using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Sync out entrance goods orders
        /// </summary>
        private async Task SyncOutEntranceGoodsOrders()
        {
            _logger.LogInformation("Starting SyncOutEntranceGoodsOrders");
            var entities = await _context.EntranceGoods
                .Include(x => x.EntranceGoodsOrderDetails)
                .ThenInclude(egod => egod.Movements)
                .Where(x => x.CertifyTime != null) // Only certified entrance goods can be sent out
                .Where(x => x.TransferTime == null)
                .Where(x => x.StoreId == storeId)
                .Where(x => x.SourceSupplierId != null)
                .ToListAsync();

            int syncedCount = 0;
            _logger.LogInformation($"Found {entities.Count} entrance goods to sync");
            foreach (EntranceGood entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<EntranceGoodDto>(entity);

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    DateTime serverTime = await client.GetFromJsonAsync<DateTime>(@"Server\Time");
                    var result = await client.PostAsJsonAsync(@"EntranceGoods\Orders", dto, options: _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"EntranceGood with id:{dto.EntranceGoodsId} with xxx successfully");
                        entity.ReceiveTime = serverTime;
                        entity.TransferTime = serverTime;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }

                }
                catch (Exception ex)
                {
                    _logger.LogError($"Exception syncing EntranceGood with id:{entity.EntranceGoodsId}: {ex}");
                }
                await _context.SaveChangesAsync();
            }

            _logger.LogInformation($"Found {entities.Count} entrance goods to sync");
            await WriteSyncOutApplicationLogAsync("EntranceGoodsOrders", syncedCount, entities.Count);
        }

        //multimarca
        private async Task SyncOutEntranceGoodsOrdersMultimarca()
        {
            _logger.LogInformation("Starting SyncOutEntranceGoodsOrders");
            var entities = await _context.EntranceGoods
                .Include(x => x.EntranceGoodsOrderDetails)
                .ThenInclude(egod => egod.Movements)
                .Where(x => x.CertifyTime != null)
                .Where(x => x.TransferTime == null)
                .Where(x => x.StoreId == storeId)
                .Where(x => x.SourceSupplierId != null)
                .ToListAsync();

            _logger.LogInformation("Found {Count} entrance goods to sync", entities.Count);

            int syncedCount = 0;

            if (entities.Count == 0)
            {
                _logger.LogInformation("Ended SyncOutEntranceGoodsOrders");
                return;
            }

            var styleSet = new HashSet<int>();
            foreach (var entity in entities)
            {
                foreach (var detail in entity.EntranceGoodsOrderDetails)
                {
                    styleSet.Add(detail.StyleId);
                    foreach (var movement in detail.Movements)
                    {
                        styleSet.Add(movement.StyleId);
                    }
                }
            }
            var localStyleIds = styleSet.ToList();

            var styleMap = await GetStyleIDMapAsync(localStyleIds);

            // Get serverTime once for all entities
            DateTime serverTime = await client.GetFromJsonAsync<DateTime>(@"Server\Time");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<EntranceGoodDto>(entity);

                    // Replace local StyleIds with ExternalCode-derived StyleIds
                    if (dto.EntranceGoodsOrderDetails != null)
                    {
                        foreach (var detailDto in dto.EntranceGoodsOrderDetails)
                        {
                            string localStyleId = detailDto.StyleId.ToString();
                            if (styleMap.TryGetValue(localStyleId, out var externalCode) &&
                                int.TryParse(externalCode, out int remoteStyleId))
                            {
                                detailDto.StyleId = remoteStyleId;
                            }
                            else
                                throw new Exception($"Missing or invalid ExternalCode for local StyleId {localStyleId} in EntranceGoodsOrderDetail.");
                           
                            if (detailDto.Movements != null)
                            {
                                foreach (var movementDto in detailDto.Movements)
                                {
                                    string movementLocalStyleId = movementDto.StyleId.ToString();
                                    if (styleMap.TryGetValue(movementLocalStyleId, out var styleExternalCode) &&
                                        int.TryParse(styleExternalCode, out int movementRemoteStyleId))
                                    {
                                        movementDto.StyleId = movementRemoteStyleId;
                                    }
                                    else
                                        throw new Exception($"Missing or invalid ExternalCode for local StyleId {movementLocalStyleId} in EntranceGoodsOrderDetail.Movement.");
                                   
                                }
                            }
                        }
                    }

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync(@"EntranceGoods\Orders", dto, options: _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation("EntranceGood with id:{EntranceGoodsId} synced successfully", dto.EntranceGoodsId);
                        entity.ReceiveTime = serverTime;
                        entity.TransferTime = serverTime;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(await result.Content.ReadAsStringAsync());
                    }

                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Exception syncing EntranceGood with id:{EntranceGoodsId}", entity.EntranceGoodsId);
                }
                await _context.SaveChangesAsync();
            }

            _logger.LogInformation("Ended SyncOutEntranceGoodsOrders");   
            await WriteSyncOutApplicationLogAsync("EntranceGoodsOrders", syncedCount, entities.Count);
        }


        /// <summary>
        /// Sync out FidelityTransaction objects
        /// </summary>
        private async Task SyncOutFidelityTransactions()
        {
            _logger.LogInformation("Starting SyncOutFidelityTransactions");

            var entities = await _context.FidelityTransactions.Where(x => x.TransferTime == null).ToListAsync();

            int syncedCount = 0;
            _logger.LogInformation($"Found {entities.Count} FidelityTransactions to sync");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<FidelityTransactionDto>(entity);

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync(@"FidelityTransactions", dto, options: _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"FidelityTransaction with id:{dto.TransactionId} synced out successfully");
                        entity.TransferTime = DateTime.UtcNow;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }

                    
                }
                catch (Exception ex)
                {
                    _logger.LogError($"Exception syncing FidelityTransaction with id:{entity.TransactionId}: {ex}");
                }
            }

            await _context.SaveChangesAsync();

            await WriteSyncOutApplicationLogAsync(nameof(FidelityTransaction) + "s", syncedCount, entities.Count);
        }

        private async Task SyncOutInventories()
        {
            _logger.LogInformation("Starting SyncOutInventories");
            List<Inventory> entities = await _context.Inventories
                .Where(x => x.TransferTime == null)
                .Include(x => x.InventoryDetails)
                .Include(x => x.InventoryContainers)
                .ToListAsync();

            int syncedCount = 0;
            foreach (Inventory entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<InventoryDto>(entity);

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync(@"Inventories", dto, options: _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Inventory with ID {entity.InventoryId} synced out");
                        entity.TransferTime = DateTime.Now;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Something went wrong when inserting Inventories into HQ DB");
                }
            }
            await _context.SaveChangesAsync();

            await WriteSyncOutApplicationLogAsync(nameof(Entities.Entities.Inventory) + "s", syncedCount, entities.Count);
            _logger.LogInformation("Ended SyncOutInventories");
        }

        private async Task SyncOutInventoriesProductContainers()
        {
            try
            {
                _logger.LogInformation("Starting SyncOut InventoriesProductContainers");

                List<ProductContainer> productContainers = await _context.ProductContainers
                    .Where(pc => pc.TransferTime == null)
                    .Where(pc => pc.StoreId == storeId)
                    .Where(pc => pc.ProductContainerType.Code == "IB" || pc.ProductContainerType.Code == nameof(ProductContainerTypeEnum.AR) || pc.ProductContainerType.IsSyncEnabled == true)
                    .Include(pc => pc.ProductContainerDetails)
                    .ToListAsync();

                var dtos = new List<ProductContainerDto>();
                _mapper.Map(productContainers, dtos);

                int syncedCount = 0;
                foreach (var productContainer in dtos)
                {
                    var result = await client.PostAsJsonAsync(@"ProductContainers/InventoryProductContainers", productContainer);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"ProductContainer with ID {productContainer.ProductContainerId} synced out");
                        var entityProductContainer = productContainers.Where(pc => pc.ProductContainerId == productContainer.ProductContainerId).FirstOrDefault();
                        if (entityProductContainer != null)
                        {
                            entityProductContainer.TransferTime = DateTime.UtcNow;
                            syncedCount++;
                            await _context.SaveChangesAsync();
                        }
                    }
                    else if (result.StatusCode == System.Net.HttpStatusCode.NotFound)
                    {
                        _logger.LogInformation($"ProductContainer with ID {productContainer.ProductContainerId} not found in HQ DB");
                    }
                    else
                    {
                        _logger.LogInformation($"Something went wrong with syncing ProductContainer {productContainer.ProductContainerId}");
                    }

                }

                await WriteSyncOutApplicationLogAsync("InventoryProductContainers", syncedCount, productContainers.Count);
                _logger.LogInformation("Ended SyncOutProductContainers");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Something went wrong when inserting ProductContainers into HQ DB");
            }
        }

#if SYNCCLIENT_UNBUILT_VARIANTS // variant of the copy built in SyncClient.InvoicesAndMovementsMELRATRA.cs: Invoice.IsPos/InvoicingMode are in neither Entities nor Dtos
        private async Task SyncOutInvoicesMELRATRA()
        {
            _logger.LogInformation("Starting SyncOutInvoices");
            var entities = await _context.Invoices
                .Where(x=>x.IsPos)
                .Where(x=>x.StoreId==storeId)
                .Where(x => x.TransferTime == null)
                .ToListAsync();

            int syncedCount = 0;


            foreach (Invoice entity in entities)
            {
                if(entity.InvoicingModeId!=null && entity.InvoicingMode.CustomerModeId!=null)
                {
                    var invoicingMode = await _context.InvoicingModes.Where(x => x.CustomerModeId == entity.InvoicingMode.CustomerModeId).FirstOrDefaultAsync();
                    if (invoicingMode == null) invoicingMode = await _context.InvoicingModes.FirstOrDefaultAsync();
                    entity.InvoicingModeId = invoicingMode.InvoicingModeId;
                }


                try
                {
                    var dto = _mapper.Map<InvoiceDto>(entity);

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync(@"Invoices", dto, options: _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Invoice with ID {entity.InvoiceId} synced out");
                        entity.TransferTime = DateTime.Now;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Something went wrong when inserting Invoices into HQ DB");
                }
            }

            await _context.SaveChangesAsync();

            await WriteSyncOutApplicationLogAsync(nameof(Invoice) + "s", syncedCount, entities.Count);
            _logger.LogInformation("Ended SyncOutInvoices");
        }

#endif
        private async Task SyncOutMoneyMovementsMELRATRA()
        {
            _logger.LogInformation("Starting SyncOutMoneyMovements");
            var entities = await _context.MoneyMovements
                .Where(x => x.StoreId == storeId)
                .Where(x => x.TransferTime == null)
                .ToListAsync();

            int syncedCount = 0;


            foreach (MoneyMovement entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<MoneyMovementDto>(entity);

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync(@"MoneyMovements", dto, options: _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"MoneyMovement with ID {dto.MoneyMovementId} synced out");
                        entity.TransferTime = DateTime.Now;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Something went wrong when inserting ProductContainers into HQ DB");
                }
            }

            await _context.SaveChangesAsync();

            await WriteSyncOutApplicationLogAsync(nameof(MoneyMovement) + "s", syncedCount, entities.Count);
            _logger.LogInformation("Ended SyncOutMoneyMovements");
        }

#if SYNCCLIENT_UNBUILT_VARIANTS // variant of the copy built in SyncClient.InvoicesAndMovementsMELRATRA.cs, which POSTs MovementsMELRATRA as WebApi serves
        private async Task SyncOutMovementsMELRATRA()
        {
            // Get movements for the given store
            if (storeId == null) throw new Exception(nameof(storeId) + " is not configured in database extended properties.");
            await SyncOutMovementsMELRATRAMultimarca(storeId.Value);
        }

#endif
        //multimarca
        private async Task SyncOutMovementsMELRATRAMultimarca()
        {
            if (storeId == null) throw new InvalidOperationException("StoreId is not configured in database extended properties.");
            await SyncOutMovementsMELRATRA(storeId.Value);
        }
#if SYNCCLIENT_UNBUILT_VARIANTS // variant over Movement.MovementDetails, which neither Entities nor Dtos has; callers use SyncClient.MovementsMELRATRAForStore.cs's SyncOutMovementsMELRATRA(int)
        private async Task SyncOutMovementsMELRATRAMultimarca(int targetStoreId)
        {
            var movements = await _context.Movements
                .Include(x => x.MovementDetails).ThenInclude(x => x.MovementQuantities).ThenInclude(x => x.ProductContainer).ThenInclude(x => x.ProductContainerType)
                .Include(x => x.MovementType)
                .Include(x => x.MovementDestination)
                .Include(x => x.Store)
                .Include(x => x.Warehouse)
                .Where(x => x.StoreId == targetStoreId)
                .Where(x => x.TransferTime == null)
                .OrderBy(x => x.RegistrationTime)
                .ToListAsync();

            _logger.LogInformation("Found {Count} movements to sync out", movements.Count);

            int syncedCount = 0;

            if (movements.Count == 0)
            {
                _logger.LogInformation("Ended SyncOutMovementsMELRATRA");
                return;
            }

            // Collect LOCAL style id's
            var localStyleIds = movements
                .SelectMany(m => m.MovementDetails)
                .SelectMany(md => md.MovementQuantities)
                .Select(mq => mq.ProductContainer.ProductContainerType.StyleId)
                .Distinct()
                .ToList();

            // Get remote style id's
            var styleMap = await GetLocalToRemoteStyleMapAsync(localStyleIds);

            // Get serverTime once for all movements
            DateTime serverTime = await client.GetFromJsonAsync<DateTime>(@"Server/Time");

            foreach (var movement in movements)
            {
                try
                {
                    var dto = _mapper.Map<MovementDto>(movement);
                    if (dto.MovementDetails != null)
                    {
                        foreach (var movementDetailDto in dto.MovementDetails)
                        {
                            if (movementDetailDto.MovementQuantities != null)
                            {
                                foreach (var movementQuantityDto in movementDetailDto.MovementQuantities)
                                {
                                    if (!styleMap.TryGetValue(movementQuantityDto.StyleId, out int remoteStyleId))
                                        throw new Exception(
                                            $"Style not found in MainServer DB for local styleId={movementQuantityDto.StyleId}");

                                    movementQuantityDto.StyleId = remoteStyleId;
                                }
                            }
                        }
                    }

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync("Movements", dto);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation("Movement with ID:{Id} synced out", movement.MovementId);

                        // Update local entity
                        movement.TransferTime = serverTime;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(await result.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Something went wrong when syncing out Movement ID:{Id}", movement.MovementId);
                }
                await _context.SaveChangesAsync();
            }

            _logger.LogInformation("Ended SyncOutMovementsMELRATRA");


           
            await WriteSyncOutApplicationLogAsync(nameof(Movement)+"s", syncedCount, movements.Count);
        }

#endif
        /// <summary>
        /// Maps a movement dto style to the Remote StyleId
        /// </summary>
        private bool TryMapMovementStyleToRemote(MovementDto dto, Dictionary<int, int> styleMap)
        {
            if (!styleMap.TryGetValue(dto.StyleId, out int remoteStyleId))
                return false;

            dto.StyleId = remoteStyleId;
            return true;
        }

#if SYNCCLIENT_UNBUILT_VARIANTS // variant over StyleColors/CommercialModel/SizeSet, which neither Entities nor Dtos has; callers use SyncClient.IdMaps.cs's GetExternalCodeMapAsync
        private async Task<Dictionary<int, int>> GetLocalToRemoteStyleMapAsync(List<int> localStyleIds)
        {
            IEnumerable<StyleDto> remoteStyles = await client.GetFromJsonAsync<IEnumerable<StyleDto>>(@"Styles");

            if (remoteStyles == null)
                throw new Exception("GET Styles Response Error");

            var localStyleCodeRecords = await _context.Styles
                .GroupJoin(
                    _context.StyleColors,
                    p => p.CommercialModelId,
                    pc => pc.CommercialModelId,
                    (p, pcs) => new { Product = p, ProductColors = pcs })
                .SelectMany(
                    temp => temp.ProductColors.DefaultIfEmpty(),
                    (p, pc) => new { p.Product, ProductColor = pc })
                .GroupJoin(
                    _context.Colors,
                    temp => temp.ProductColor == null ? "-1" : temp.ProductColor.ColorCode,
                    c => c.ColorCode,
                    (temp, cs) => new { temp.Product, temp.ProductColor, Colors = cs })
                .SelectMany(
                    temp => temp.Colors.DefaultIfEmpty(),
                    (temp, c) => new // We need to execute two queries one local to have the styleid with the local styleid in the movements and one remote that has the same style id but for the remote database
                    {
                        StyleId = temp.Product.StyleId,  // We need the styleid local that is in the Movements entities
                        StyleCode = temp.Product.StyleCode,
                        CommercialModelName = temp.Product.CommercialModel != null ? temp.Product.CommercialModel.Name : null,
                        ColorName = c != null ? c.Name : null,
                        ProviderStyleCode = temp.ProductColor != null ? temp.ProductColor.ProviderStyleCode : null,
                        SizeSetCode = temp.Product.SizeSet.Code,
                        SupplierCode = temp.Product.CommercialModel != null ? temp.Product.CommercialModel.Supplier.Code : null
                    })
                .Where(x => localStyleIds.Contains(x.StyleId))
                .Select(x => new { x.StyleId, x.StyleCode, x.SupplierCode, x.CommercialModelName, x.ColorName, x.ProviderStyleCode, x.SizeSetCode })
                .ToListAsync();

            var localStylesRecordsByStyleId = localStyleCodeRecords.GroupBy(x => x.StyleId).ToDictionary(p => p.Key, p => p.First());

            string debug = JsonSerializer.Serialize(localStylesRecordsByStyleId, _jsonOptions);
            _logger.LogDebug(debug);
     
            string remoteStylesDebug = JsonSerializer.Serialize(remoteStyles, _jsonOptions);
            _logger.LogDebug(remoteStylesDebug);

            // iterate local styles and find matching remote style id
            var localToRemoteStyleMap = localStylesRecordsByStyleId.ToDictionary(
                p => p.Key,
                p => remoteStyles.FirstOrDefault(
                    r =>
                    r.StyleCode == p.Value.StyleCode &&
                    r.Color != null && r.Color.Name == p.Value.ColorName &&
                    r.CommercialModel != null && r.CommercialModel.Name == p.Value.CommercialModelName &&
                    r.CommercialModel.Supplier != null && r.CommercialModel.Supplier.Code == p.Value.SupplierCode &&
                    r.SizeSet != null && r.SizeSet.Code == p.Value.SizeSetCode 
                )?.StyleId ?? throw new Exception($"Missing remote style for style {p.Value.StyleCode}-{p.Value.CommercialModelName}-{p.Value.ColorName}")
            );

            return localToRemoteStyleMap;
        }
#endif
    }
}
