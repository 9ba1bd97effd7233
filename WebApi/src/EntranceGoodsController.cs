/*
 * Pages through the entrance goods of one delivery document and accepts entrance goods pushed from
 * clients. The main POST upserts the entrance good and, when it carries a delivery document, that
 * document's detail lines with their entrance-goods movements; the Orders POST upserts the
 * entrance good alone. Each POST ends with one SaveChangesAsync and has no try/catch.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text.Json;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class EntranceGoodsController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;

        public EntranceGoodsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<EntranceGoodDto>>> GetListAsync(int storeId, int cashRegister, int skip, int top, Guid deliveryDocumentId)
        {
            try
            {
                // Pages ordered by EntranceGoodsId so skip and top split the list consistently; a
                // document with no entrance goods, or a skip past the end, yields 404.
                var result = await _context!.EntranceGoods.Where(x => x.DeliveryDocumentId == deliveryDocumentId).OrderBy(x => x.EntranceGoodsId).Skip(skip).Take(top).ProjectTo<EntranceGoodDto>(_mapper.ConfigurationProvider).ToListAsync();


                if (result.Count == 0)
                {
                    return NotFound();
                }

                return Ok(result);
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }

        }
        [HttpPost]
        public async Task<IActionResult> PostEntranceGood([FromBody] EntranceGoodDto entranceGoodDto)
        {


            // 1. EntranceGood upsert
            var entity = await _context.UpsertEntityAsync<EntranceGood, EntranceGoodDto>(
                _mapper,
                entranceGoodDto,
                dto => dto.EntranceGoodsId
            );
            // Only the nested document's detail lines and their
            // MovementEntranceGoodsDeliveryDetails are written; the document row, its serial
            // numbers and its other movement collection are not upserted here.
            var deliveryDocument = entranceGoodDto.DeliveryDocument;

            // Without a nested document only the entrance good itself is saved.
            if (deliveryDocument != null)
            {
                // 2. DeliveryDocumentDetails upsert

                foreach (var detailDto in deliveryDocument.DeliveryDocumentDetails)
                {
                    var detail = await _context.UpsertEntityAsync<DeliveryDocumentDetail, DeliveryDocumentDetailDto>(
                        _mapper,
                        detailDto,
                        dto => dto.DeliveryDocumentDetailsId
                    );

                    // 3. Movement (EntranceGoodsDeliveryDetailId)

                    foreach (var movementDto in detailDto.MovementEntranceGoodsDeliveryDetails)
                    {
                        var movement = await _context.UpsertEntityAsync<Movement, MovementDto>(
                            _mapper,
                            movementDto,
                            dto => dto.MovementId
                        );
                        // ReceivedTime is set after mapping, so the server clock replaces the
                        // client's value.
                        movement.ReceivedTime = DateTime.Now;
                    }
                }
            }

            await _context.SaveChangesAsync();

            return Ok();
        }

        /// <summary>
        /// Upserts the entrance good without reading any nested delivery document, then saves.
        /// </summary>
        [HttpPost("Orders")]
        public async Task<IActionResult> PostEntranceGoodOrder([FromBody] EntranceGoodDto entranceGoodDto)
        {


            // 1. EntranceGood upsert
            var entity = await _context.UpsertEntityAsync<EntranceGood, EntranceGoodDto>(
                _mapper,
                entranceGoodDto,
                dto => dto.EntranceGoodsId
            );
         

            await _context.SaveChangesAsync();

            return Ok();
        }
    }
}
