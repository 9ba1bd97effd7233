/*
 * Serves every B2bpriceListDetail row, projected to B2bpriceListDetailDto, through the GET list
 * endpoint inherited from BaseController.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class B2BPriceListDetailsController : BaseController<B2bpriceListDetail, B2bpriceListDetailDto>
    {
        public B2BPriceListDetailsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
