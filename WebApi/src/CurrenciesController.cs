/*
 * Exposes Currency records through BaseController<Currency, CurrencyDto>, adding only a
 * constructor that hands the context and mapper to the base.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Entities.Entities;
using Models;
using AutoMapper;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class CurrenciesController : BaseController<Currency, CurrencyDto>
    {
        public CurrenciesController(AppDbContext context, IMapper mapper) : base(context, mapper) { }
    }
}
