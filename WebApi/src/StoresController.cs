/*
 * Exposes Store records as StoreDto through the generic BaseController, which supplies every
 * endpoint; this class only passes the context and mapper to it.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using WebApi.Helper;

namespace WebApi.Controllers.Sync;

public class StoresController : BaseController<Store, StoreDto>
{
    public StoresController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }
}
