/*
 * Creates or updates a contact entity from an incoming Contact inside the given XPO unit of work,
 * commits once at the end, and writes the resulting ContactId back to the input. The existing
 * record is looked up by the first key present: ContactId, then ExternalCode, then Email. A new
 * record starts with defaults for creation time, id, store and country. Most optional fields
 * overwrite stored values only when the input supplies a value, so an update cannot clear them.
 * Cluster memberships and a single fidelity card are then attached or refreshed before the commit.
 */
using TelleRen.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using RenviRen;
using PromoEngine;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace TelleRen.Helpers
{
    public static class ContactsHelper
    {
        /// <summary>
        /// Commit happens only at the end. An exception thrown after fields have been assigned
        /// leaves those changes uncommitted in the caller's unit of work. Only the contact is
        /// checked for null; unitOfWork is used as given.
        /// </summary>
        public static Contacts CreateUpdate(Contact contact, UnitOfWork unitOfWork)
        {
            if (contact == null)
                throw new ArgumentException("Contact cannot be null");

            // These fallbacks are the store with StoreId 1 and the country with ISO2 code "IT".
            // Either can be null when no such row exists, and they apply only to newly created
            // contacts.
            var centrale = unitOfWork.Query<Stores>().FirstOrDefault(x => x.StoreId == 1);
            var italia = unitOfWork.Query<Countries>().FirstOrDefault(x => x.CodeISO2 == "IT");

            Stores createStore = null;
            if (contact.CreateStoreId.HasValue)
            {
                createStore = unitOfWork.Query<Stores>().FirstOrDefault(x => x.StoreId == contact.CreateStoreId);
            }

            Countries country = null;
            // The country is resolved by id first. The ISO3 code is tried when no id is given or
            // the id matches no country.
            if (contact.CountryId.HasValue)
            {
                country = unitOfWork.Query<Countries>().FirstOrDefault(x => x.CountryId == contact.CountryId.Value);
            }
            if (country == null && !string.IsNullOrWhiteSpace(contact.CountryISO3Code))
            {
                country = unitOfWork.Query<Countries>().FirstOrDefault(x => x.CodeISO3 == contact.CountryISO3Code);
            }

            // A legal person fails only when both FirstName and VatCode are blank; for example, a
            // blank FirstName with VatCode "X" passes and later takes "X" as its name. A natural
            // person needs both FirstName and LastName.
            if (contact.IsLegalPerson ? string.IsNullOrWhiteSpace(contact.FirstName) && string.IsNullOrWhiteSpace(contact.VatCode) : string.IsNullOrWhiteSpace(contact.FirstName) || string.IsNullOrWhiteSpace(contact.LastName))
                throw new Exception("FirstName or LastName are mandatory ");

            Contacts contactXpo = null;
            // Only the first key present is used for lookup. An unknown ContactId is an error. An
            // unmatched ExternalCode or Email leads to creation of a new contact.
            if (contact.ContactId.HasValue)
            {
                contactXpo = unitOfWork.Query<Contacts>().FirstOrDefault(x => x.ContactId == contact.ContactId.Value);
                if (contactXpo == null)
                    throw new Exception("The Contact with the specified ContactId does not exist");
            }
            else if (!string.IsNullOrWhiteSpace(contact.ExternalCode))
            {
                contactXpo = unitOfWork.Query<Contacts>().FirstOrDefault(x => x.ExternalCode == contact.ExternalCode);

            }
            else if (!string.IsNullOrWhiteSpace(contact.Email))
            {
                contactXpo = unitOfWork.Query<Contacts>().FirstOrDefault(x => x.Email == contact.Email);
            }
            else
            {
                throw new Exception("The specified Key Field is invalid (need ContactId or ExternalCode or Email).");
            }

            // The fiscal code duplicate check runs only when creating. It matches only contacts
            // with the same IsLegalPerson, so one code can exist once as a legal person and once
            // as a natural person.
            if (contactXpo == null && !string.IsNullOrWhiteSpace(contact.FiscalCode))
            {
                var existingContact = unitOfWork.Query<Contacts>().FirstOrDefault(x => x.FiscalCode == contact.FiscalCode && x.IsLegalPerson == contact.IsLegalPerson);
                if (existingContact != null)
                    throw new Exception($"Error creating new contact, The Fiscal Code {contact.FiscalCode} already exists in IPOS for ContactId {existingContact.ContactId} ({existingContact.FirstName} {existingContact.LastName}).");
            }

            if (contactXpo == null)
            {
                contactXpo = new Contacts(unitOfWork);
                // DateTime.MinValue, the default for an unset value, counts as "not supplied" and
                // falls back to the current time.
                contactXpo.CreateTime = contact.CreateTime != DateTime.MinValue ? contact.CreateTime : DateTime.Now;
                Guid guid = Guid.NewGuid();
                if(guid != Guid.Empty) contactXpo.ContactId = guid;

                // These defaults apply to new contacts only. The assignments further down replace
                // them on both create and update when a store or country was resolved.
                contactXpo.CreateStoreId = createStore ?? centrale;
                contactXpo.CountryId = country ?? italia;
            }

            // These three are always overwritten, even with null or blank input, unlike the
            // guarded fields below.
            contactXpo.ExternalCode = contact.ExternalCode;
            contactXpo.NumericId = contact.NumericId;
            contactXpo.IsLegalPerson = contact.IsLegalPerson;
            if (contact.IsLegalPerson)
            {
                // For legal persons, FirstName carries the name, or the VAT code when the name is
                // blank, and LastName is cleared.
                contactXpo.FirstName = string.IsNullOrWhiteSpace(contact.FirstName) ? contact.VatCode: contact.FirstName;
                contactXpo.LastName = string.Empty;
                if (!string.IsNullOrWhiteSpace(contact.VatCode)) contactXpo.VatCode = contact.VatCode;
            }
            else
            {
                contactXpo.FirstName = contact.FirstName;
                contactXpo.LastName = contact.LastName;
                if (contact.BirthDate != null) contactXpo.BirthDate = contact.BirthDate;
                if (!string.IsNullOrWhiteSpace(contact.BirthCity)) contactXpo.BirthCity = contact.BirthCity;
                if (!string.IsNullOrWhiteSpace(contact.Gender))
                {
                    // Gender is matched case-insensitively, so "m" is stored as "M". Any other
                    // value leaves the stored gender unchanged.
                    switch (contact.Gender.ToUpperInvariant())
                    {
                        case "M":
                            contactXpo.Gender = "M";
                            break;
                        case "F":
                            contactXpo.Gender = "F";
                            break;
                        default:
                            break;
                    }
                }
            }

            // Each guarded assignment from here on updates the field only when a non-blank string,
            // non-null value or non-default value is supplied. A
            // DefaultDeliveryAlternativeAddressId of 0 counts as not supplied.
            if (!string.IsNullOrWhiteSpace(contact.FiscalCode)) contactXpo.FiscalCode = contact.FiscalCode;
            if (!string.IsNullOrWhiteSpace(contact.StreetName)) contactXpo.StreetName = contact.StreetName;
            if (!string.IsNullOrWhiteSpace(contact.StreetNumber)) contactXpo.StreetNumber = contact.StreetNumber;
            if (!string.IsNullOrWhiteSpace(contact.ApartmentNumber)) contactXpo.ApartmentNumber = contact.ApartmentNumber;
            if (!string.IsNullOrWhiteSpace(contact.PostalCode)) contactXpo.PostalCode = contact.PostalCode;
            if (!string.IsNullOrWhiteSpace(contact.City)) contactXpo.City = contact.City;
            if (!string.IsNullOrWhiteSpace(contact.RegionCode)) contactXpo.RegionCode = contact.RegionCode;
            if (country != null) contactXpo.CountryId = country;
            if (!string.IsNullOrWhiteSpace(contact.Tel)) contactXpo.Tel = contact.Tel;
            if (!string.IsNullOrWhiteSpace(contact.Mobile)) contactXpo.Mobile = contact.Mobile;
            if (!string.IsNullOrWhiteSpace(contact.Email)) contactXpo.Email = contact.Email;
            if (!string.IsNullOrWhiteSpace(contact.Notes)) contactXpo.Notes = contact.Notes;
            if (contact.PrivacySignTime != null) contactXpo.PrivacySignTime = contact.PrivacySignTime;
            if (createStore != null) contactXpo.CreateStoreId = createStore;
            if (!string.IsNullOrWhiteSpace(contact.PublicAdministrativeCode)) contactXpo.PublicAdministrationCode = contact.PublicAdministrativeCode;
            if (contact.PublicAdministrativeActivationDate != default(DateTime)) contactXpo.PublicAdministrationActivationDate = contact.PublicAdministrativeActivationDate;
            if (contact.AuthMarketingNotifications != null) contactXpo.AuthMarketingNotifications = contact.AuthMarketingNotifications;
            if (contact.AuthMarketingAnalysis != null) contactXpo.AuthMarketingAnalysis = contact.AuthMarketingAnalysis;
            if (contact.AuthSensitiveData != null) contactXpo.AuthSensitiveData = contact.AuthSensitiveData;
            if (contact.AuthThirdPartyAnalysis != null) contactXpo.AuthThirdPartiesAnalysis = contact.AuthThirdPartyAnalysis;
            // RestrictedTrafficZone and Lift are copied unconditionally.
            contactXpo.RestrictedTrafficZone = contact.RestrictedTrafficZone;
            contactXpo.Lift = contact.Lift;
            if (!string.IsNullOrWhiteSpace(contact.Fax)) contactXpo.Fax = contact.Fax;
            if (contact.LastPurchaseDate != default(DateTime)) contactXpo.LastPurchaseDate = contact.LastPurchaseDate;
            if (contact.DefaultDeliveryAlternativeAddressId != 0) contactXpo.DefaultDeliveryAlternativeAddressId = contact.DefaultDeliveryAlternativeAddressId;

            // For each cluster code, an unknown code is logged and skipped. An existing membership
            // only gets its LastUpdateTime refreshed, leaving IsEnabled as stored. A missing
            // membership is created enabled.
            if (contact.ContactClusterCodes.Any())
            {
                foreach (string code in contact.ContactClusterCodes)
                {
                    var contactCluster = unitOfWork.Query<ContactClusters>().FirstOrDefault(x => x.Code == code);
                    if (contactCluster == null)
                    {
                        LogHandling.LogMessageToDisk("Contac cluster with code " + code + " does not exist.");
                        continue;
                    }

                    var contactClusterDetail = unitOfWork.Query<ContactClusterDetails>().FirstOrDefault(x => x.ContactId == contactXpo && x.ContactClusterId == contactCluster);
                    if (contactClusterDetail == null)
                    {
                        contactClusterDetail = new ContactClusterDetails(unitOfWork)
                        {
                            ContactClusterId = contactCluster,
                            ContactId = contactXpo,
                            IsEnabled = true,
                            LastUpdateTime = DateTime.Now
                        };
                    }
                    else
                    {
                        contactClusterDetail.LastUpdateTime = DateTime.Now;
                    }
                }
            }
            // Frequent Shopper memorization
            if (!string.IsNullOrWhiteSpace(contact.FidelityCardCode))
            {    //check if exists another contact with the same fidelity code
                // The barcode is rejected if it belongs to a card linked to a different contact. A
                // card already linked to this contact passes.
                var fCard = unitOfWork.Query<FidelityCards>().FirstOrDefault(x => x.CardBarcode == contact.FidelityCardCode && x.ContactId.ContactId != contactXpo.ContactId);
                if (fCard != null)
                    throw new Exception(string.Format("FidelityBarcode:  {0} it is already associated to the contactId:  {1}.", contact.FidelityCardCode, fCard.ContactId.ContactId));

                // Only the first card in the contact's collection is considered. A contact that
                // already has a card gets that card's barcode, type and enabled flag replaced, and
                // no second card is added.
                var thisContactFidelityCard = contactXpo.FidelityCardsCollection.FirstOrDefault();
                // The card type must exist for both new and updated cards, otherwise the whole
                // call fails before committing.
                var fidelityCardType = unitOfWork.Query<FidelityCardTypes>().FirstOrDefault(x => x.Code == contact.FidelityCardTypeCode) ?? throw new Exception("FidelityCardType with Code=" + contact.FidelityCardTypeCode + " not found.");
                // The activation store is the resolved creation store if there is one, otherwise
                // the contact's stored creation store, otherwise the store with id 1.
                Stores createdStore = createStore ?? (contactXpo?.CreateStoreId ?? centrale);

                if (thisContactFidelityCard == null)
                {
                    thisContactFidelityCard = new FidelityCards(unitOfWork)
                    {
                        CardBarcode = contact.FidelityCardCode,
                        FidelityCardTypeId = fidelityCardType,
                        IsEnabled = contact.FidelityCardIsEnabled,
                        ActivationStoreId = createdStore,
                        ActivationTime = DateTime.Now,
                        ContactId = contactXpo
                    };
                    contactXpo?.FidelityCardsCollection.Add(thisContactFidelityCard);
                }
                else
                {
                    thisContactFidelityCard.FidelityCardTypeId = fidelityCardType;
                    thisContactFidelityCard.IsEnabled = contact.FidelityCardIsEnabled;
                    thisContactFidelityCard.CardBarcode = contact.FidelityCardCode;
                }
            }
            unitOfWork.CommitChanges();

            // The id is copied back so the caller can read the id of a newly created contact from
            // its own input object.
            contact.ContactId = contactXpo.ContactId;
            return contactXpo;
        }
    }
}
