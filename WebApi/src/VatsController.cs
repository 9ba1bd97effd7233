/*
 * Exposes Vat entities as VatDto through BaseController, adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class VatsController(AppDbContext context, IMapper mapper) : BaseController<Vat, VatDto>(context, mapper)
{

}
