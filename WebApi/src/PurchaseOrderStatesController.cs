/*
 * Exposes PurchaseOrderState records as PurchaseOrderStateDto purely through the generic base
 * controller, adding nothing of its own.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PurchaseOrderStatesController : BaseController<PurchaseOrderState, PurchaseOrderStateDto>
    {
        public PurchaseOrderStatesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
