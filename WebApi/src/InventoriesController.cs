/*
 * Receives an inventory with its containers and detail rows and syncs them in one request. The
 * header is upserted by InventoryId. Each container and detail is then upserted by its own id and
 * added to the header's collections. A single SaveChangesAsync commits the whole graph.
 */
#undef CORS
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using System.Threading.Tasks;
using WebApi.Helper;

namespace WebApi.Controllers.Sync;


[Authorize]
[Route("api/[controller]")]
[ApiController]
public class InventoriesController : ControllerBase
{
  protected readonly AppDbContext _context;
  protected readonly IMapper _mapper;

  public InventoriesController(AppDbContext context, IMapper mapper)
  {
    _context = context;
    _mapper = mapper;
  }

  [HttpPost]
  public async Task<IActionResult> PostInventory([FromBody] InventoryDto inventoryDto)
  {
    var entity = await _context.UpsertEntityAsync<Inventory, InventoryDto>(_mapper, inventoryDto, dto => dto.InventoryId);

    // InventoryContainers and InventoryDetails must both be non-null, and an empty list adds no
    // children.
    foreach (var container in inventoryDto.InventoryContainers)
    {
      var containerEntity = await _context.UpsertEntityAsync<InventoryContainer, InventoryContainerDto>(_mapper, container, dto => dto.InventoryContainerId);
      entity.InventoryContainers.Add(containerEntity);
    }

    foreach (var detail in inventoryDto.InventoryDetails)
    {
      var detailEntity = await _context.UpsertEntityAsync<InventoryDetail, InventoryDetailDto>(_mapper, detail, dto => dto.InventoryDetailId);
      entity.InventoryDetails.Add(detailEntity);
    }
    // Saving once at the end writes the header and all of its children together.
    await _context.SaveChangesAsync();
    return Ok(new { Message = "Inventories synced successfully" });
  }
}
