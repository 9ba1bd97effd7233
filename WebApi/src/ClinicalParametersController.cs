/*
 * Reuses BaseController for ClinicalParameter entities mapped to ClinicalParameterDto, handing the
 * injected context and mapper to the base class unchanged.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class ClinicalParametersController : BaseController<ClinicalParameter, ClinicalParameterDto>
    {
        public ClinicalParametersController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
