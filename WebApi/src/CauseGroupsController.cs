/*
 * Reuses BaseController for CauseGroup entities mapped to CauseGroupDto, passing the injected
 * context and mapper straight through.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync
{
    public class CauseGroupsController : BaseController<CauseGroup, CauseGroupDto>
    {
        public CauseGroupsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
