/*
 * Declares no endpoints or logic of its own, so any endpoints come from BaseController typed on
 * ProducerType and ProducerTypeDto, with the context and mapper passed through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProducerTypesController : BaseController<ProducerType, ProducerTypeDto>
    {
        public ProducerTypesController(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
