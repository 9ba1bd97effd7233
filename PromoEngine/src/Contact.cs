/*
 * Holds a customer contact's identity, address, privacy consents and card fields, and builds one
 * from the database through a typed dataset. GetContactByContactId fills a
 * BarcodeDecoderForContacts table for the given id on a connection made from the passed string,
 * then copies a single matching row into a new Contact, column by column. Columns that are DBNull
 * are skipped, so the matching property keeps its default. FullName and Address are computed on
 * each read from the stored parts and have no setters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using static PromoEngine.PromoDataSet;

namespace PromoEngine
{
    /// <summary>   
    /// Directly taken from SelfService.Repository to avoid dependences    
    /// </summary>
    public class Contact
    {
        /// <summary>
        /// The constructor only fixes IsLegalPerson to false, which stays the value whenever the
        /// database column is null.
        /// </summary>
        public Contact()
        {
            IsLegalPerson = false;
        }

        public Guid? ContactId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Joins with one space even when a part is missing: FirstName "A" and LastName null give
        /// "A ", since null concatenates as empty.
        /// </summary>
        public string FullName
        {
            get
            {
                return FirstName + ' ' + LastName;
            }
        }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }

        public string FiscalCode { get; set; }
        public string VatCode { get; set; }
        public string StreetName { get; set; }
        public string StreetNumber { get; set; }
        public string ApartmentNumber { get; set; }

        /// <summary>
        /// Same joining as FullName: StreetName "Main" with StreetNumber null reads "Main ";
        /// ApartmentNumber is not included.
        /// </summary>
        public string Address { get { return StreetName + ' ' + StreetNumber; } }

        public string City { get; set; }
        public string PostalCode { get; set; }
        public string RegionCode { get; set; }
        public int? CountryId { get; set; }
        public string CountryISO3Code { get; set; }

        public bool IsLegalPerson { get; set; }
        public int NumericId { get; set; }
        public string ExternalCode { get; set; }
        public bool RestrictedTrafficZone { get; set; }
        public bool Lift { get; set; }
        public string Fax { get; set; }
        public DateTime? BirthDate { get; set; }
        public string BirthCity { get; set; }
        public string Gender { get; set; }
        public string FacebookId { get; set; }
        public string Notes { get; set; }
        public int? CreateStoreId { get; set; }
        /// <summary>
        /// Non-nullable, so a contact with no recorded purchase shows DateTime.MinValue rather than
        /// null; the same holds for PublicAdministrativeActivationDate.
        /// </summary>
        public DateTime LastPurchaseDate { get; set; }
        public int DefaultDeliveryAlternativeAddressId { get; set; }

        public DateTime PublicAdministrativeActivationDate { get; set; }
        public string PublicAdministrativeCode { get; set; }

        /// <summary>
        /// Not filled by GetContactByContactId, like CountryISO3Code, PrivacySignTime,
        /// FidelityCardCode, FidelityCardTypeCode and GenerateVoucher; these stay null or default
        /// after a database load.
        /// </summary>
        public List<string> ContactClusterCodes { get; set; }
        public int CountryVatId { get; set; }
        public bool? AuthMarketingNotifications { get; set; }
        public bool? AuthMarketingAnalysis { get; set; }
        public bool? AuthSensitiveData { get; set; }
        public bool? AuthThirdPartyAnalysis { get; set; }
        public DateTime? PrivacySignTime { get; set; }
        public DateTime CreateTime { get; set; }
        public string FidelityCardCode { get; set; }
        public string FidelityCardTypeCode { get; set; }
        public string EIDestinationCode { get; set; }

        public bool GenerateVoucher { get; set; }
        public int VoucherCount { get; set; }

        /// <summary>
        /// Settable only inside this assembly; GetContactByContactId leaves it false.
        /// </summary>
        public bool FidelityCardIsEnabled { get; internal set; }

        /// <summary>
        /// Lettura e decodifica del Contact
        /// </summary>
        /// <param name="contactId"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static Contact GetContactByContactId(string contactId, string connectionString)
        {
            //Accedo e valorizzo i dati di promoDataset!
            var ta = new PromoDataSetTableAdapters.BarcodeDecoderForContactsTableAdapter();
            // The adapter is pointed at the caller's connection string, so the lookup runs against
            // whichever database the caller names.
            ta.Connection = new SqlConnection(connectionString);

            PromoDataSet.BarcodeDecoderForContactsDataTable dt = new PromoDataSet.BarcodeDecoderForContactsDataTable();
            // The id is passed as the first filter argument and the second is left null.
            ta.Fill(dt, contactId, null);

            // Exactly one row is required: zero rows and several rows both fall through to the
            // null return, so an ambiguous id is never resolved to any contact.
            if (dt.Rows.Count == 1)
            {
                PromoDataSet.BarcodeDecoderForContactsRow cont = dt[0];
                Contact contact = new Contact();

                // ContactId and CreateTime are read with no DBNull check, so the row must carry
                // both; every later column is copied only when it is not null.
                contact.ContactId = cont.ContactId;
                contact.CreateTime = cont.CreateTime;
                if (!cont.IsFirstNameNull())
                    contact.FirstName = cont.FirstName;
                if (!cont.IsLastNameNull())
                    contact.LastName = cont.LastName;
                if (!cont.IsFiscalCodeNull())
                    contact.FiscalCode = cont.FiscalCode;
                if (!cont.IsEmailNull())
                    contact.Email = cont.Email;
                if (!cont.IsTelNull())
                    contact.Tel = cont.Tel;
                if (!cont.IsMobileNull())
                    contact.Mobile = cont.Mobile;
                if (!cont.IsStreetNameNull())
                    contact.StreetName = cont.StreetName;
                if (!cont.IsStreetNumberNull())
                    contact.StreetNumber = cont.StreetNumber;
                if (!cont.IsNumericIdNull())
                    contact.NumericId = cont.NumericId;
                if (!cont.IsExternalCodeNull())
                    contact.ExternalCode = cont.ExternalCode;
                if (!cont.IsVatCodeNull())
                    contact.VatCode = cont.VatCode;
                if (!cont.IsApartmentNumberNull())
                    contact.ApartmentNumber = cont.ApartmentNumber;
                if (!cont.IsPostalCodeNull())
                    contact.PostalCode = cont.PostalCode;
                if (!cont.IsCityNull())
                    contact.City = cont.City;
                if (!cont.IsRegionCodeNull())
                    contact.RegionCode = cont.RegionCode;
                // CountryId is nullable on Contact, and a null column leaves it null rather than
                // zero because the assignment is skipped.
                if (!cont.IsCountryIdNull())
                    contact.CountryId = cont.CountryId;
                if (!cont.IsRestrictedTrafficZoneNull())
                    contact.RestrictedTrafficZone = cont.RestrictedTrafficZone;
                if (!cont.IsLiftNull())
                    contact.Lift = cont.Lift;
                if (!cont.IsFaxNull())
                    contact.Fax = cont.Fax;
                if (!cont.IsBirthDateNull())
                    contact.BirthDate = cont.BirthDate;
                if (!cont.IsBirthCityNull())
                    contact.BirthCity = cont.BirthCity;
                if (!cont.IsGenderNull())
                    contact.Gender = cont.Gender;
                if (!cont.IsFacebookIdNull())
                    contact.FacebookId = cont.FacebookId;
                if (!cont.IsNotesNull())
                    contact.Notes = cont.Notes;
                if (!cont.IsCreateStoreIdNull())
                    contact.CreateStoreId = cont.CreateStoreId;
                if (!cont.IsLastPurchaseDateNull())
                    contact.LastPurchaseDate = cont.LastPurchaseDate;
                if (!cont.IsDefaultDeliveryAlternativeAddressIdNull())
                    contact.DefaultDeliveryAlternativeAddressId = cont.DefaultDeliveryAlternativeAddressId;
                // Row columns named PublicAdministration... map onto Contact properties named
                // PublicAdministrative...; the names differ but the data is the same.
                if (!cont.IsPublicAdministrationActivationDateNull())
                    contact.PublicAdministrativeActivationDate = cont.PublicAdministrationActivationDate;
                if (!cont.IsPublicAdministrationCodeNull())
                    contact.PublicAdministrativeCode = cont.PublicAdministrationCode;
                if (!cont.IsCountryVatIdNull())
                    contact.CountryVatId = cont.CountryVatId;
                // When the column is null, IsLegalPerson keeps the false set by the constructor.
                if (!cont.IsIsLegalPersonNull())
                    contact.IsLegalPerson = cont.IsLegalPerson;
                if (!cont.IsAuthMarketingAnalysisNull())
                    contact.AuthMarketingAnalysis = cont.AuthMarketingAnalysis;
                if (!cont.IsAuthMarketingNotificationsNull())
                    contact.AuthMarketingNotifications = cont.AuthMarketingNotifications;
                if (!cont.IsAuthSensitiveDataNull())
                    contact.AuthSensitiveData = cont.AuthSensitiveData;
                // The row column AuthThirdPartiesAnalysis feeds the property
                // AuthThirdPartyAnalysis; a null column leaves the property null.
                if (!cont.IsAuthThirdPartiesAnalysisNull())
                    contact.AuthThirdPartyAnalysis = cont.AuthThirdPartiesAnalysis;
                if (!cont.IsVoucherCountNull())
                    contact.VoucherCount = cont.VoucherCount;
                if (!cont.IsEIDestinationCodeNull())
                    contact.EIDestinationCode = cont.EIDestinationCode;

                return contact;
            }

            // Reached for both no match and multiple matches; callers must handle null.
            return null;

        }
    }
}
