/*
 * Receives one attachment per POST and upserts it by AttachmentId. It then records the UTC
 * transfer time and saves. Unlike the application log endpoint, it does not clear the change
 * tracker afterwards.
 */
using AutoMapper;
using Models;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WebApi.Helper;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class AttachmentsController : ControllerBase
    {
        private readonly AppDbContext _context;
        private readonly IMapper _mapper;

        public AttachmentsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> SyncAttachments([FromBody] AttachmentDto attachmentDto)
        {
            // The insert or update happens only in memory; nothing reaches the database until
            // SaveChangesAsync runs.
            var attachment = await _context.UpsertEntityAsync<Attachment, AttachmentDto>(_mapper, attachmentDto, dto => dto.AttachmentId);
            // This is stamped after mapping so that the server's UTC clock, not client data, sets
            // TransferTime.
            attachment.TransferTime = DateTime.UtcNow;
            await _context.SaveChangesAsync();

            return Ok(new { Message = "ProductContainer synced successfully" });
        }
    }
}
