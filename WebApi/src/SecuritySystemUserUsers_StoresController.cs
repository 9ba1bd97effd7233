/*
 * Exposes user-to-store link entities as SecuritySystemUserUsersStoreDto through the inherited
 * BaseController. It declares nothing else, and the constructor only passes the context and mapper
 * to the base.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class SecuritySystemUserUsers_StoresController : BaseController<SecuritySystemUserUsersStore, SecuritySystemUserUsersStoreDto>
    {
        public SecuritySystemUserUsers_StoresController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
