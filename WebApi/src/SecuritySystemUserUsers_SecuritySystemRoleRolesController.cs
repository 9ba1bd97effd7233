/*
 * Exposes user-to-role link entities as SecuritySystemUserUsersSecuritySystemRoleRoleDto through
 * the inherited BaseController. It declares nothing else, and the constructor only passes the
 * context and mapper to the base.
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
    public class SecuritySystemUserUsers_SecuritySystemRoleRolesController : BaseController<SecuritySystemUserUsersSecuritySystemRoleRole, SecuritySystemUserUsersSecuritySystemRoleRoleDto>
    {
        public SecuritySystemUserUsers_SecuritySystemRoleRolesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
