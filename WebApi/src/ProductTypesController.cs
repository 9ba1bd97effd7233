/*
 * Exposes product types through the shared base controller and adds nothing of its own.
 */
using Models;
using AutoMapper;
using Dtos;
using Entities.Entities;

namespace WebApi.Controllers.Sync
{
    public class ProductTypesController : BaseController<ProductType, ProductTypeDto>
    {
        public ProductTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
