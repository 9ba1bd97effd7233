/*
 * Lets clients read the database server's current clock by running SQL Server's GETDATE() directly
 * over the context's connection. This gives all callers a single time source.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class ServerController : ControllerBase
    {
        protected readonly AppDbContext _context;


        public ServerController(AppDbContext context)
        {
            _context = context;
        }

        [HttpGet("Time")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<DateTime>> Get()
        {
            await using var command = _context.Database.GetDbConnection().CreateCommand();

            command.CommandText = "SELECT GETDATE()";
            // The raw command needs an open connection. OpenConnectionAsync opens it, and the
            // context closes it when the context is disposed.
            await _context.Database.OpenConnectionAsync();

            var result = (DateTime)await command.ExecuteScalarAsync();

            return Ok(result);
        }
    }
}
