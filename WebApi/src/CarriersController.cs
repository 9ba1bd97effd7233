/*
 * Reuses BaseController for Carrier entities mapped to CarrierDto, passing the injected context
 * and mapper through unchanged.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync
{
    public class CarriersController : BaseController<Carrier, CarrierDto>
    {
        public CarriersController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
