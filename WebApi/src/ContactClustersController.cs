/*
 * Binds the generic base controller to ContactCluster and ContactClusterDto, passing the
 * constructor's context and mapper straight to it.
 */
using WebApi.Helper;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;

public class ContactClustersController(AppDbContext context, IMapper mapper) : BaseController<Entities.Entities.ContactCluster, ContactClusterDto>(context, mapper);
