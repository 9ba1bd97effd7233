/*
 * Returns the sync settings for one store as SyncStoreDto. A store with no stored row gets a
 * default DTO with every sync flag listed below switched on.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync;

[Authorize]
[Route("api/[controller]")]
[ApiController]
public class SyncStoresController(AppDbContext context, IMapper mapper) : ControllerBase
{
    private readonly AppDbContext _context = context;
    private IMapper _mapper = mapper;

    [HttpGet]
    public async Task<IActionResult> GetListAsync(int storeId)
    {
        // If several rows share the store id, only the first one is used.
        var syncStore = await _context.SyncStores
        .Where(x => x.StoreId == storeId).ProjectTo<SyncStoreDto>(_mapper.ConfigurationProvider).FirstOrDefaultAsync();

        if (syncStore == null)
        {
            // These defaults apply to a store without a row: each listed switch is true, and DTO
            // properties not set here keep their type defaults. The request is still answered with
            // 200, never 404.
            return Ok(new SyncStoreDto
            {
                StoreId = storeId,
                IsSyncInAllEnabled = true,
                IsSyncInExecuteUpdateCommandsEnabled = true,
                IsSyncInRegistryTablesEnabled = true,
                IsSyncInProductsEnabled = true,
                IsSyncInPriceListsEnabled = true,
                IsSyncInPromotionsEnabled = true,
                IsSyncInFidelityCardsEnabled = true,
                IsSyncInApplicationLogEnabled = true,
                IsSyncOutAllEnabled = true
            });
        }

        return Ok(syncStore);
    }
}
