/*
 * Synchronizes contacts between stores and a central database over an authorized HTTP API.
 * GetListAsync pages the contacts a store created that changed after a given time, then adds
 * contacts shared to that store. GetDownloadAsync finds contacts by id, fiscal code or fidelity
 * card barcode and can record a share for the store. PostContact either links an incoming contact
 * to an existing match through CreateSharedContact or inserts or updates it along with its
 * fidelity card.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using Models;
using Entities.Entities;
using WebApi.Controllers;

namespace WebApi.Controllers.Sync;

/// <summary>
/// Every action here requires an authenticated caller.
/// </summary>
[Authorize]
[Route("api/[controller]")]
[ApiController]
public class ContactsController : ControllerBase
{
    protected readonly AppDbContext _context;
    protected readonly IMapper _mapper;

    public ContactsController(AppDbContext context, IMapper mapper)
    {
        _context = context;
        _mapper = mapper;
    }

    [HttpGet]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public virtual async Task<ActionResult<List<ContactDto>>> GetListAsync(int storeId, int cashRegister,  int skip, int top, DateTime lastUpdateTime)
    {
        try
        {
            // Ids of contacts shared to this store that changed after lastUpdateTime. Distinct
            // collapses several share rows for one contact. This query ignores skip and top, so
            // every matching id is loaded.
            var directContacts = await _context.SharedContacts.Where(sc => sc.StoreId == storeId)
                .Join(_context.Contacts, sc => sc.ContactId, c => c.ContactId,
                    (sc, c) => new { sc.ContactId, c.LastUpdateTime })
                .Where(x => x.LastUpdateTime > lastUpdateTime).Select(x => x.ContactId).Distinct()
                .ToListAsync();
            // Ordering by LastUpdateTime before Skip and Take keeps the paging of the store's own
            // contacts stable between calls.
            var directContactsData = await _context.Contacts.Where(c => c.CreateStoreId == storeId)
                .Where( c => c.LastUpdateTime > lastUpdateTime)
                .OrderBy( c => c.LastUpdateTime)
                .Skip(skip).Take(top)
                .ProjectTo<ContactDto>(_mapper.ConfigurationProvider).ToListAsync();

            var directContactIdsHashSet = directContactsData.Select(c => c.ContactId).ToHashSet();
            
            // Shared ids already in this page of own contacts are dropped so they are not returned
            // twice. The check covers only the current page.
            var sharedContacts = directContacts.Where(id => !directContactIdsHashSet.Contains(id.Value)).ToList();

            var sharedContactsData = new List<ContactDto>();
            // Shared contacts are added only on the first page, so a paging client gets them once.
            // With skip 0 and top 50, up to 50 own contacts plus every remaining shared contact
            // are returned; with skip 50, only own contacts are returned.
            if (skip == 0 && sharedContacts.Any())
            {
                foreach (var sharedContact in sharedContacts)
                {
                    // Each shared contact costs one query, and an id with no contact row is
                    // skipped.
                    var contact = await _context.Contacts.Where( c => c.ContactId == sharedContact).ProjectTo<ContactDto>(_mapper.ConfigurationProvider).FirstOrDefaultAsync();
                    if (contact != null)
                    {
                        sharedContactsData.Add(contact);
                    }
                }
            }

            // Own contacts come first, then shared ones, so the list can be longer than top.
            var data = directContactsData.Concat(sharedContactsData).ToList();
                
            return Ok(data);
        }
      
        catch (Exception ex)
        {
            // Any failure is returned as 400 with the exception message.
            return BadRequest(new Response<string>(ex.Message));
        }
    }


    [HttpGet("Download")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public virtual async Task<ActionResult<List<ContactDto>>> GetDownloadAsync(int storeId, int cashRegister,Guid contactId, string? fiscalCode, string? fidelityCardBarcode, bool exist)
    {
        try
        {
            // The inner join with FidelityCards means a contact without a card is never found, not
            // even by contactId. A null fiscalCode or fidelityCardBarcode switches that criterion
            // off.
            var contacts = await (from c in _context.Contacts
                        join fd in _context.FidelityCards on c.ContactId equals fd.ContactId
                        select new
                        {
                            Contact = c,
                            FidelityCard = fd
                        }).Where(x => x.Contact.ContactId == contactId || (fiscalCode != null && x.Contact.FiscalCode == fiscalCode) ||
                                    (fidelityCardBarcode != null && x.FidelityCard.CardBarcode == fidelityCardBarcode)).Select(x => x.Contact)
                    .ProjectTo<ContactDto>(_mapper.ConfigurationProvider).ToListAsync();

            if (contacts.Count == 0)
            {
                return NotFound();
            }

            // When the caller reports that the contact is not yet present, a share row linking the
            // first match to this store is saved.
            if (!exist )
            {

                var sharedContact = new SharedContact();
                   _mapper.Map(
                       new SharedContactDto( )
                       {
                           StoreId = storeId, ContactId = contacts.First().ContactId, ShareTime = DateTime.Now
                       }, sharedContact);
             
                _context.Set<SharedContact>().Add(sharedContact);
                await _context.SaveChangesAsync();
                
            }
          
            // All matches are returned, though only the first one was shared.
            return Ok(contacts);

        }
        catch (Exception e)
        {
            return BadRequest(new Response<string>(e.Message));
        }
    }

    [HttpPost]
    public async Task<IActionResult> PostContact([FromBody] ContactDto contactDto, int storeId)
    {
        // Holds the id of an existing contact to link to instead of saving the incoming one.
        Guid? hqContactId = null;
        try
        {
            // Matching by fiscal code applies only to natural persons with CountryId 1 and a
            // non-empty fiscal code. The first contact with the same code, country and person type
            // wins.
            if (contactDto.IsLegalPerson == false && contactDto.CountryId == 1 && !contactDto.FiscalCode.IsNullOrEmpty())
            {
                var same = await _context.Set<Contact>().Where(x => x.FiscalCode == contactDto.FiscalCode)
                    .Where(x => x.CountryId == contactDto.CountryId)
                    .Where(x => x.IsLegalPerson == contactDto.IsLegalPerson)
                    .FirstOrDefaultAsync();
                if (same != null)
                {
                    hqContactId = same.ContactId;
                }
            }

            if (hqContactId == null)
            {
                // If FidelityCard is null, the lifted comparison is false and the block is
                // skipped. Otherwise the barcode needs at least two characters.
                if (contactDto.FidelityCard?.CardBarcode.Length > 1)
                {
                    bool? isSameContact = null;

                    // Looks for a different contact whose card barcode is equal after trimming
                    // leading whitespace. Here contactDto.FidelityCard is non-null, so only the
                    // barcode comparison can match.
                    var res = await _context.Set<Contact>().Where(x =>
                            x.FidelityCard != null && contactDto.FidelityCard != null &&
                            x.FidelityCard.CardBarcode.TrimStart() ==
                            contactDto.FidelityCard.CardBarcode.TrimStart() ||
                            x.FidelityCard == null &&
                            contactDto.FidelityCard == null)
                        .Where(x => x.ContactId != contactDto.ContactId).FirstOrDefaultAsync();
                    if (res != null)
                    {
                        hqContactId = res.ContactId;
                        // The card holder counts as the same person if the emails are equal (two
                        // nulls count as equal), or the first and last names match in either
                        // order. For example, stored First "A", Last "B" matches incoming First
                        // "B", Last "A".
                        if (res.Email?.TrimStart() == contactDto.Email?.TrimStart()
                            || (res.FirstName?.TrimStart() == contactDto.FirstName?.TrimStart() && res.LastName?.TrimStart() == contactDto.LastName?.TrimStart())
                            || (res.FirstName?.TrimStart() == contactDto.LastName?.TrimStart() && res.LastName?.TrimStart() == contactDto.FirstName?.TrimStart())
                        )

                        {
                            isSameContact = true;
                        }
                        else
                        {
                            isSameContact = false;
                        }
                    }

                    // A barcode held by a different person drops the link and discards the
                    // incoming card. The contact is then saved below without a card.
                    if (hqContactId != null && isSameContact == false)
                    {
                        hqContactId = null;
                        contactDto.FidelityCard = null;
                    }
                }
            }

            if (hqContactId != null)
            {
                // Linking happens only for contacts created within two hours of UtcNow. A contact
                // created one hour ago is shared and returned; one created three hours ago falls
                // through and is saved as its own record.
                if (contactDto.CreateTime > DateTime.UtcNow.AddHours(-2))
                {
                    await CreateSharedContact(storeId,  hqContactId,  contactDto);

                    return Ok(new Response<string>($"Created shared contact with id {hqContactId} successfully"));
                }

            }

            bool isNew = false;
            // This is an upsert keyed by ContactId: FindAsync yields the tracked entity or null.
            var contact = await _context.Set<Contact>().FindAsync(contactDto.ContactId);

            if (contact == null)
            {
                contact = new Contact();
                isNew = true;
            }

            // Mapping onto a tracked entity lets change tracking turn the save into an update.
            _mapper.Map(contactDto, contact);

            // ReceiveTime is set after mapping so the mapped values cannot overwrite it.
            contact.ReceiveTime = DateTime.UtcNow;

            if (isNew)
            {
                _context.Set<Contact>().Add(contact);
            }

            // The card is looked up with the contact's id as its key.
            var fidelityCard = await _context.Set<FidelityCard>().FindAsync(contactDto.ContactId);

            // A DTO without a card leaves any stored card unchanged.
            if (contactDto.FidelityCard != null)
            {
                if (fidelityCard != null)
                {
                    _mapper.Map(contactDto.FidelityCard, fidelityCard);
                }
                else
                {
                    var newFidelityCard = new FidelityCard();
                    _mapper.Map(contactDto.FidelityCard, newFidelityCard);
                    _context.Add(newFidelityCard);
                }

            }

            // A single save commits the contact and its card together.
            await _context.SaveChangesAsync();
            return Ok(new Response<string>("Contact synced successfully"));
        }
        catch (Exception exception)
        {
            // Failures here return 500 with the message, unlike the 400 from the GET actions.
            return StatusCode(500, "Error updating Contacts : " + exception.Message);
        }
    }

    /// <summary>
    /// Records that hqContactId is shared with storeId, adding a row only when no such pair exists.
    /// The caller passes a non-null id, which Value relies on.
    /// </summary>
    private async Task CreateSharedContact(int storeId, Guid? hqContactId, ContactDto contact)
    {
        var sharedContact = await _context.SharedContacts.Where(x => x.ContactId == hqContactId && x.StoreId == storeId).FirstOrDefaultAsync();

        if (sharedContact == null)
        {
            var newSharedContact = new SharedContact()
            {
                StoreId = storeId,
                ContactId = hqContactId.Value,
                ShareTime = DateTime.UtcNow
            };
            _context.Add(newSharedContact);
            await _context.SaveChangesAsync();
        }
  
    }
    
}
