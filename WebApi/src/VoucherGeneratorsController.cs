/*
 * Exposes VoucherGenerator entities as VoucherGeneratorDto through the generic BaseController,
 * adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class VoucherGeneratorsController(AppDbContext context, IMapper mapper) : BaseController<VoucherGenerator, VoucherGeneratorDto>(context, mapper)
{

}
