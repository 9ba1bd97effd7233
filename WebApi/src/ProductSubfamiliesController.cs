/*
 * Exposes product subfamilies through the shared base controller and adds no endpoints or behavior
 * of its own.
 */
using Models;
using AutoMapper;
using Dtos;
using Entities.Entities;

namespace WebApi.Controllers.Sync
{
    public class ProductSubfamiliesController : BaseController<ProductSubfamily, ProductSubfamilyDto>
    {
        public ProductSubfamiliesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
