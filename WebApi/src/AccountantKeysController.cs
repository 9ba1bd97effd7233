/*
 * Serves every AccountantKey row, projected to AccountantKeyDto, through the GET list endpoint
 * inherited from BaseController.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class AccountantKeysController : BaseController<AccountantKey, AccountantKeyDto>
    {
        public AccountantKeysController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
