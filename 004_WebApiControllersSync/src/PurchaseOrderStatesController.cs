using AutoMapper;
using Dtos;
using Entities.Entities;
using WebApi.Models;

namespace WebApi.Controllers.Sync
{
    public class PurchaseOrderStatesController : BaseController<PurchaseOrderState, PurchaseOrderStateDto>
    {
        public PurchaseOrderStatesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
