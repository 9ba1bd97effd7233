/*
 * Serves every AccountantKeysCategory row, projected to AccountantKeysCategoryDto, through the GET
 * list endpoint inherited from BaseController.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class AccountantKeysCategoriesController : BaseController<AccountantKeysCategory, AccountantKeysCategoryDto>
    {
        public AccountantKeysCategoriesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
