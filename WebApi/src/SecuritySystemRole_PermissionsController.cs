/*
 * Exposes SecuritySystemRolePermission link entities as SecuritySystemRolePermissionDto through
 * the inherited BaseController. The constructor only hands the context and mapper to the base.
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
    public class SecuritySystemRole_PermissionsController : BaseController<SecuritySystemRolePermission, SecuritySystemRolePermissionDto>
    {
        public SecuritySystemRole_PermissionsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
