/*
 * Declares no actions of its own, so any endpoints come from BaseController typed on Producer and
 * ProducerDto, with the injected context and mapper handed on.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProducersController : BaseController<Producer, ProducerDto>
    {
        public ProducersController(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
