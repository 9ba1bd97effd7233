/*
 * Serves bank records as BankDto through what BaseController provides, with no endpoint or logic
 * of its own.
 */
using AutoMapper;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync
{
    public class BanksController : BaseController<Entities.Entities.Bank, BankDto>
    {
        public BanksController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
