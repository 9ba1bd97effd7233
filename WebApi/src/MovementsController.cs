/*
 * Serves paged lists of movements to sync clients through three filtered GET endpoints added to
 * the generic base controller. Each endpoint builds one EF Core query and orders it before Skip
 * and Take so pages follow a fixed sequence. The query projects straight to MovementDto through
 * AutoMapper's configuration. An empty page gives 404, and any failure gives 400 carrying the
 * exception message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class MovementsController : BaseBigIModifyTimeController<Movement, MovementDto>
    {
        public MovementsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
        /// <summary>
        /// Pages the movements linked, through their delivery document detail, to one delivery
        /// document.
        /// </summary>
        [HttpGet("EntranceGoods")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<MovementDto>>> GetListAsyncEntranceGoods(int storeId, int cashRegister, int skip, int top, Guid deliveryDocumentId)
        {
            try
            {
                // The inner join drops movements with no matching detail row. Ordering by
                // MovementId makes skip=20, top=10 return the 21st to 30th matches in that order.
                var movements = _context.Movements
                                    .Join(_context.DeliveryDocumentDetails,
                                        m => m.DeliveryDocumentDetailsId,
                                        ddd => ddd.DeliveryDocumentDetailsId,
                                        (m, ddd) => new { Movement = m, DeliveryDocumentDetail = ddd })
                                    .Where(x => x.DeliveryDocumentDetail.DeliveryDocumentId == deliveryDocumentId)
                                    .OrderBy(x => x.Movement.MovementId)
                                    .Skip(skip)
                                    .Take(top)
                                    .Select(x => x.Movement)
                                    .ProjectTo<MovementDto>(_mapper.ConfigurationProvider)
                                    .ToListAsync();
                var movementDtos = await movements;
                if (movementDtos.Count == 0)
                {
                    return NotFound();
                }
                return Ok(movementDtos);
            }
            catch (Exception ex)
            {
                // Any exception in the query or the projection becomes a 400 whose body holds only
                // the message.
                return BadRequest(new { error = ex.Message });
            }
        }

        /// <summary>
        /// Pages the store's movements that are tied to an order detail, have CauseId 111, and fall
        /// on a day strictly after the date part of lastUpdateTime.
        /// </summary>
        [HttpGet("OrderMovements")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<MovementDto>>> GetListAsyncOrderMovements(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {
                // lastUpdateTime is cut to a DateOnly, so a value of 10:00 on some day excludes
                // that whole day and starts from the next one.
                var p = await _context.Set<Movement>()
                                    .Where(x => x.MovementDate > DateOnly.FromDateTime(lastUpdateTime))
                                    .Where(x => x.OrderDetailId != null)
                                    .Where(x => x.StoreId == storeId)
                                    .Where(x => x.CauseId == 111)
                                    .OrderBy(x => x.MovementDate)
                                    .Skip(skip).Take(top)
                                    .ProjectTo<MovementDto>(_mapper.ConfigurationProvider)
                                    .ToListAsync();
                if (p.Count == 0)
                {
                    return NotFound();
                }
                return Ok(p);
            }
            catch (Exception ex)
            {
                return BadRequest(new { error = ex.Message });
            }
        }


        /// <summary>
        /// Pages movements booked to this store that another store created. A null CreateStoreId,
        /// or one equal to storeId, is excluded.
        /// </summary>
        [HttpGet("ExternalMovements")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<MovementDto>>> GetListAsyncExternalMovements(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {
                // Uses the same strictly-later day cutoff and MovementDate ordering as the order
                // endpoint.
                var p = await _context.Set<Movement>()
                                    .Where(x => x.MovementDate > DateOnly.FromDateTime(lastUpdateTime))
                                    .Where(x => x.StoreId == storeId && (x.CreateStoreId != null && x.CreateStoreId != storeId))
                                    .OrderBy(x => x.MovementDate)
                                    .Skip(skip).Take(top)
                                    .ProjectTo<MovementDto>(_mapper.ConfigurationProvider)
                                    .ToListAsync();
                if (p.Count == 0)
                {
                    return NotFound();
                }
                return Ok(p);
            }
            catch (Exception ex)
            {
                return BadRequest(new { error = ex.Message });
            }
        }
    }

}
