/*
 * Exposes StyleAttribute records as StyleAttributeDto through the generic BaseController, adding
 * nothing beyond the constructor.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync;

public class StyleAttributesController : BaseController<StyleAttribute, StyleAttributeDto>
{
    public StyleAttributesController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }
}
