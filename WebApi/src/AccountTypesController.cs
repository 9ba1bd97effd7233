/*
 * Serves every AccountType row, projected to AccountTypeDto, through the GET list endpoint
 * inherited from BaseController.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class AccountTypesController : BaseController<AccountType, AccountTypeDto>
    {
        public AccountTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
