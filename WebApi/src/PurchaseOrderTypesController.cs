/*
 * Exposes PurchaseOrderType records as PurchaseOrderTypeDto purely through the generic base
 * controller, adding nothing of its own.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PurchaseOrderTypesController : BaseController<PurchaseOrderType, PurchaseOrderTypeDto>
    {
        public PurchaseOrderTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
