/*
 * Exposes PosPaymentType rows as PosPaymentTypeDto only through the inherited BaseController
 * endpoints and declares no members of its own.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PosPaymentTypesController(AppDbContext context, IMapper mapper) :
        BaseController<PosPaymentType, PosPaymentTypeDto>(context, mapper)
    {
    }
}
