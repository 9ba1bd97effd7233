/*
 * Posts store contacts to the Web API and downloads contacts by card or by fiscal code. It then
 * reads the head-office database to check which contacts were matched, which were stored as new
 * and which stores they are shared with.
 */
using System.Net;
using System.Net.Http.Json;
using Dtos;
using Entities.Entities;
using Xunit;

namespace Enterprise.Web.Tests.WebApi;

/// <summary>Contacts sent by a store are matched with the head office's ones; a store downloading one shares it.</summary>
public class ContactTests
{
    /// <summary>
    /// Builds a contact DTO with a new id. When a card barcode is given, the fidelity card carries
    /// that same id; otherwise the card is null.
    /// </summary>
    private static ContactDto Contact(string firstName, string email, string fiscalCode = null, string card = null)
    {
        var id = Guid.NewGuid();
        return new ContactDto
        {
            ContactId = id, FirstName = firstName, LastName = "Rossi", Email = email, FiscalCode = fiscalCode,
            CountryId = 1, IsLegalPerson = false, CreateTime = DateTime.UtcNow,
            FidelityCard = card == null ? null : new FidelityCardDto { ContactId = id, CardBarcode = card, FidelityCardTypeId = 1 },
        };
    }

    [Fact]
    public async Task ContactsAreMatchedByFiscalCodeOrByCardOfTheSamePerson()
    {
        using var api = new WebApiFactory();
        Guid mario = Guid.NewGuid(), anna = Guid.NewGuid();
        // Head office knows Mario by fiscal code, and Anna by email with card 2000.
        await api.SeedAsync(new Contact { ContactId = mario, FirstName = "Mario", LastName = "Rossi", FiscalCode = "RSSMRA80A01H501U", CountryId = 1, IsLegalPerson = false },
            new Contact { ContactId = anna, FirstName = "Anna", LastName = "Rossi", Email = "anna@example.com", CountryId = 1, IsLegalPerson = false },
            new FidelityCard { ContactId = anna, CardBarcode = "2000", FidelityCardTypeId = 1 });
        var client = api.Client();

        // Store 3 sends a contact with Mario's fiscal code but a different first name and email,
        // and it is matched to Mario.
        Assert.True((await client.PostAsJsonAsync("api/Contacts?storeId=3", Contact("M.", "m@example.com", "RSSMRA80A01H501U"))).IsSuccessStatusCode);
        // Same first name, email and card as Anna, so it is matched to Anna.
        Assert.True((await client.PostAsJsonAsync("api/Contacts?storeId=3", Contact("Anna", "anna@example.com", card: "2000"))).IsSuccessStatusCode);
        // Card 2000 belongs to Anna, but Luca's name and email differ, so this is not the same
        // person.
        var stranger = Contact("Luca", "luca@example.com", card: "2000");
        Assert.True((await client.PostAsJsonAsync("api/Contacts?storeId=3", stranger)).IsSuccessStatusCode);

        // Store 3 ends up sharing exactly Anna and Mario. Both sides are sorted so that order
        // doesn't matter.
        Assert.Equal(new[] { anna, mario }.OrderBy(g => g), api.Read(c => c.SharedContacts.Where(s => s.StoreId == 3).Select(s => s.ContactId!.Value).ToList()).OrderBy(g => g));
        // Luca was stored as a third contact with a receive time, and card 2000 was not added a
        // second time.
        Assert.Equal(3, api.Read(c => c.Contacts.Count()));
        Assert.NotNull(api.Read(c => c.Contacts.Single(x => x.ContactId == stranger.ContactId).ReceiveTime));
        Assert.Equal(1, api.Read(c => c.FidelityCards.Count()));
    }

    [Fact]
    public async Task DownloadedContactIsSharedWithTheStoreUnlessItHasItAlready()
    {
        using var api = new WebApiFactory();
        var mario = Guid.NewGuid();
        await api.SeedAsync(new Contact { ContactId = mario, FirstName = "Mario", LastName = "Rossi", FiscalCode = "RSSMRA80A01H501U" },
            new FidelityCard { ContactId = mario, CardBarcode = "3000", FidelityCardTypeId = 1 });
        var client = api.Client();

        // Store 4 downloads by card with exist=false, and store 5 by fiscal code with exist=true.
        // The final assertion shows that only the first call shared Mario.
        var found = await client.GetFromJsonAsync<List<ContactDto>>("api/Contacts/Download?storeId=4&fidelityCardBarcode=3000&exist=false");
        Assert.Equal(mario, Assert.Single(found!).ContactId);
        await client.GetFromJsonAsync<List<ContactDto>>("api/Contacts/Download?storeId=5&fiscalCode=RSSMRA80A01H501U&exist=true");
        // An unknown fiscal code gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("api/Contacts/Download?storeId=4&fiscalCode=NONE&exist=false")).StatusCode);

        Assert.Equal(new int?[] { 4 }, api.Read(c => c.SharedContacts.Where(s => s.ContactId == mario).Select(s => s.StoreId).ToList()));
    }

    [Fact]
    public async Task DownloadByCardGivesOnlyTheCardHolder()
    {
        using var api = new WebApiFactory();
        Guid mario = Guid.NewGuid(), anna = Guid.NewGuid();
        await api.SeedAsync(new Contact { ContactId = mario, FirstName = "Mario", LastName = "Rossi" },
            new Contact { ContactId = anna, FirstName = "Anna", LastName = "Rossi" },
            new FidelityCard { ContactId = mario, CardBarcode = "3000", FidelityCardTypeId = 1 },
            new FidelityCard { ContactId = anna, CardBarcode = "2000", FidelityCardTypeId = 1 });

        // Both contacts share the last name, yet only the holder of card 3000 comes back.
        var found = await api.Client().GetFromJsonAsync<List<ContactDto>>("api/Contacts/Download?storeId=4&fidelityCardBarcode=3000&exist=true");
        Assert.Equal(mario, Assert.Single(found!).ContactId);
    }
}
