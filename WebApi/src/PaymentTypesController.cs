/*
 * Exposes PaymentType rows as PaymentTypeDto only through the inherited BaseController endpoints
 * and declares no members of its own.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PaymentTypesController(AppDbContext context, IMapper mapper) :
        BaseController<PaymentType, PaymentTypeDto>(context, mapper)
    {
    }
}
