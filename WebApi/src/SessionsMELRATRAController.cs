/*
 * Receives one session from a client, applies it through the upsert helper and stamps the server's
 * local time of transfer. The save runs with SQL Server IDENTITY_INSERT on for dbo.Sessions, so
 * explicit SessionId values can be written into the identity column.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using WebApi.Helper;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class SessionsMELRATRAController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;

        public SessionsMELRATRAController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> PostSessions([FromBody] SessionDto sessionDto)
        {

            var session = await _context.UpsertEntityAsync<Session, SessionDto>(_mapper, sessionDto, dto => dto.SessionId);
            session.TransferTime = DateTime.Now;

            // IDENTITY_INSERT lasts only for the connection that set it, so the connection is
            // opened by hand. This keeps the SET, the save and the reset on one connection.
            await _context.Database.OpenConnectionAsync();
            try
            {
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.Sessions ON");
                await _context.SaveChangesAsync();
            }
            finally
            {
                // This runs even when the save throws, so the setting is switched off before the
                // connection closes. Clearing the change tracker drops the session entity from the
                // context.
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.Sessions OFF");
                await _context.Database.CloseConnectionAsync();
                _context.ChangeTracker.Clear();
            }

            return Ok();
        }
    }
}
