/*
 * Lets clients page through delivery documents that involve a store and push whole documents back.
 * The GET returns documents where the store is origin or destination and LastUpdateTime is after
 * the caller's mark. The POST upserts the document with its entrance goods, detail lines, serial
 * numbers and two kinds of movement, stamps receive times from the server clock, advances an
 * integration timestamp record and ends with one SaveChangesAsync.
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
    public class DeliveryDocumentsController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;

        public DeliveryDocumentsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<DeliveryDocumentDto>>> GetListAsync(int storeId, int cashRegister, int skip, int top, DateTime lastUpdateTime)
        {
            try
            {
                // Ordering by LastUpdateTime lets a caller move its mark forward: rows stamped
                // 10:00 and 10:05 with lastUpdateTime 09:59 both return, and a later call with
                // 10:05 returns neither, since the comparison is strict. An empty page returns
                // 404.
                var result = await _context!.DeliveryDocuments
                    .Where(x => x.DestinationStoreId == storeId || x.StoreId == storeId  )
                    .Where(x => x.LastUpdateTime > lastUpdateTime)
                    .OrderBy(x => x.LastUpdateTime)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<DeliveryDocumentDto>(_mapper.ConfigurationProvider).ToListAsync();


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
        /// <summary>
        /// No try/catch here, so mapping or database errors propagate from the action.
        /// EntranceGoods, DeliveryDocumentDetails and each detail's serial-number and movement
        /// collections are iterated without null checks, so they must be present, even if empty.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<IActionResult> PostDeliveryDocument([FromBody] DeliveryDocumentDto deliveryDocumentDto)
{
    // 1. DeliveryDocument upsert

    var entity = await _context.UpsertEntityAsync<DeliveryDocument, DeliveryDocumentDto>(
        _mapper,
        deliveryDocumentDto,
        dto => dto.DeliveryDocumentId
    );

    // EntranceGoods upsert

    foreach (var entranceGoodDto in deliveryDocumentDto.EntranceGoods)
    {
        var entranceGood = await _context.UpsertEntityAsync<EntranceGood, EntranceGoodDto>(
            _mapper,
            entranceGoodDto,
            dto => dto.EntranceGoodsId
        );
        // ReceiveTime is set on the entity the upsert returns, after mapping, so the server clock
        // replaces whatever value the client sent.
        entranceGood.ReceiveTime = DateTime.Now;
    }

    // 2. DeliveryDocumentDetails upsert

    foreach (var detailDto in deliveryDocumentDto.DeliveryDocumentDetails)
    {
        var detail = await _context.UpsertEntityAsync<DeliveryDocumentDetail, DeliveryDocumentDetailDto>(
            _mapper,
            detailDto,
            dto => dto.DeliveryDocumentDetailsId
        );

        // 3. DeliveryDocumentSns upsert

        foreach (var snDto in detailDto.DeliveryDocumentSns)
        {
            await _context.UpsertEntityAsync<DeliveryDocumentSn, DeliveryDocumentSnDto>(
                _mapper,
                snDto,
                dto => dto.DeliveryDocumentSnid
            );
        }

        // 4. Movement (DeliveryDocumentDetailId)



        foreach (var movementDto in detailDto.MovementDeliveryDocumentDetails)
        {
            // Both movement collections go through the same Movement upsert keyed by MovementId,
            // and each movement gets ReceivedTime from the server clock.
            var movement = await _context.UpsertEntityAsync<Movement, MovementDto>(
                _mapper,
                movementDto,
                dto => dto.MovementId
            );
            movement.ReceivedTime = DateTime.Now;
        }

        // 5. Movement (EntranceGoodsDeliveryDetail)
       
        foreach (var movementDto in detailDto.MovementEntranceGoodsDeliveryDetails)
        {
            var movement = await _context.UpsertEntityAsync<Movement, MovementDto>(
                _mapper,
                movementDto,
                dto => dto.MovementId
            );
            movement.ReceivedTime = DateTime.Now;
        }
    }

                entity.ReceiveTime = DateTime.Now;
               // One row per fixed partner and entity-name pair counts document pushes; the lookup
               // is synchronous and takes the first match.
               var timestampRecord = _context.IntegrationTimestamps
    .FirstOrDefault(x => x.Partner == "IPOS" && x.EntityName == "DeliveryDocument");

              // The first push creates the record with LastExecutionNumber 1; later pushes
              // increment it, so 7 becomes 8, and refresh both times.
              if (timestampRecord == null)
              {
                  timestampRecord = new IntegrationTimestamp
                  {
                      Partner = "IPOS",
                      EntityName = "DeliveryDocument",
                      Timestamp = DateTime.Now,
                      LastExecutionNumber = 1,
                      LastExecutionTime = DateTime.Now
                  };
                  _context.IntegrationTimestamps.Add(timestampRecord);
              }
              else
              {
                  timestampRecord.Timestamp = DateTime.Now;
                  timestampRecord.LastExecutionNumber += 1;
                  timestampRecord.LastExecutionTime = DateTime.Now;
              }

          

                // This single call writes the receive times and counter changes staged above along
                // with whatever the upserts left pending.
                await _context.SaveChangesAsync();

    return Ok("DeliveryDocument inserted successfully.");
}
    }
}
