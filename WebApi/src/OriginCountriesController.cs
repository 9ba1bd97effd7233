/*
 * Serves OriginCountry as OriginCountryDto only through the inherited BaseController endpoints.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync
{
    public class OriginCountriesController(AppDbContext context, IMapper mapper) : BaseController<OriginCountry, OriginCountryDto>(context, mapper)
    {
    }
}
