/*
 * Serves barcode types as BarcodeTypeDto through what BaseController provides, adding no endpoint
 * or logic of its own.
 */
using AutoMapper;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync
{
    public class BarcodeTypesController : BaseController<Entities.Entities.BarcodeType, BarcodeTypeDto>
    {
        public BarcodeTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
