/*
 * Serves every AttachmentType row, projected to AttachmentTypeDto, through the GET list endpoint
 * inherited from BaseController.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class AttachmentTypesController : BaseController<AttachmentType, AttachmentTypeDto>
    {
        public AttachmentTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
