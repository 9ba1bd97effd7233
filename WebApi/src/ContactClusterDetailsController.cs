/*
 * Returns contact cluster details changed after a given time whose contact is visible to a store,
 * and upserts single details pushed by clients. A contact counts as visible when the store created
 * it or has a shared-contact row for it.
 */
using WebApi.Helper;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Dtos;
using Models;
using System;

namespace WebApi.Controllers.Sync;

[Authorize]
[Route("api/[controller]")]
[ApiController]
public class ContactClusterDetailsController(AppDbContext context, IMapper mapper) : ControllerBase
{
    private readonly AppDbContext _context = context;
    private readonly IMapper _mapper = mapper;

    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<List<ContactClusterDetailDto>>> GetListAsync(int storeId, int cashRegister, Guid contactId, DateTime lastUpdateTime)
    {
        try
        {
            var query = _context.ContactClusterDetails.AsQueryable();
            // An empty contactId applies no contact filter, so every detail is a candidate; any
            // other value narrows the details to that contact before the joins.
            if (contactId.Equals(Guid.Empty))
                    query = _context.ContactClusterDetails.AsQueryable();
            else
                 query = _context.ContactClusterDetails
                     .Where(ccd => ccd.ContactId == contactId);

            // The inner join drops details that have no contact, and GroupJoin with DefaultIfEmpty
            // acts as a left join that leaves sc null when the store has no share row. Example
            // with storeId 5: a contact created by store 3 and shared to 5 passes through sc, one
            // created by 5 with no share passes through CreateStoreId, and one created by 3 with
            // no share to 5 is excluded. A detail appears once per matching share row.
            query = query
                .Join(_context.Contacts.AsNoTracking(),                   
                ccd => ccd.ContactId,
                c => c.ContactId,
                (ccd, c) => new { ccd, c })
                .GroupJoin(_context.SharedContacts.AsNoTracking().Where(sc => sc.StoreId == storeId),
                joined => joined.c.ContactId,
                sc => sc.ContactId,
                (joined,scs) => new { joined.ccd, joined.c, scs })
                .SelectMany(x =>x.scs.DefaultIfEmpty(), (x,sc) => new {x.ccd,x.c,sc})
                .Where(x => (x.ccd.LastUpdateTime > lastUpdateTime)&&((x.c.CreateStoreId == storeId) || (x.sc != null && x.sc.StoreId == storeId)))
                .Select(x => x.ccd);
            var data = await query.ProjectTo<ContactClusterDetailDto>(_mapper.ConfigurationProvider).ToListAsync();
            return Ok(data);
        }
        catch (Exception ex)
        {
            return BadRequest(new { ex.Message });
        }
    }

    [HttpPost]
    public async Task<IActionResult> SyncContactClusterDetails([FromBody] ContactClusterDetailDto contactClusterDetail)
    {

        var contactClusterDetailData = await _context.UpsertEntityAsync<Entities.Entities.ContactClusterDetail, ContactClusterDetailDto>(_mapper, contactClusterDetail, dto => dto.ContactClusterDetailId);
        await _context.SaveChangesAsync();

        return Ok(new { message = "ProductContainer synced successfully" });
    }
}
