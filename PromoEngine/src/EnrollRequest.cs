/*
 * Carries enrollment data for a fidelity customer and maps it onto the request body that the ECRM
 * engine sends when it registers a virtual card.
 */
using PromoEngine.Fidelity;
using System;
using System.Globalization;

namespace PromoEngine
{
    public class EnrollRequest
    {
        public int storeId { get; set; }
        public int cashRegister { get; set; }
        public string barcode { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string birthDate { get; set; }
        public int gender { get; set; }
        public string streetName { get; set; }
        public string streetNo { get; set; }
        public string postalCode { get; set; }
        public string city { get; set; }
        public string mobile { get; set; }
        public string email { get; set; }
        public string region { get; set; }
        public bool marketingContent { get; set; }
        public bool profilingContent { get; set; }
        public string fiscalCode { get; set; }
        public bool sensitiveData { get; set; }
        public string fidelityCustomerId { get; set; }
        public Guid contactId { get; set; }
        public int? fidelityCardTypeId { get; set; }

        /// <summary>
        /// Copies only email, fiscal code, names, street name, gender, birthday, the three consent
        /// flags and the contact id; postal code, city, street number, mobile and region are not
        /// sent.
        /// </summary>
        public ECRMVirtualRequest GetECRMVirtualRequest()
        {
            // A missing or unparsable birthDate leaves MinValue, which becomes a null Birthday
            // that the serializer in GetVirtualCard then omits.
            DateTime.TryParse(birthDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime birthday);

            // Gender is "M" only for 1, so 0 and 2 both map to "F". sensitiveData is what sets
            // IsPrivacyAccepted.
            return new ECRMVirtualRequest
            {
                Email = email,
                FiscalCode = fiscalCode,
                Firstname = firstName,
                IsPrivacyAccepted = sensitiveData,
                IsPrivacyMarketingAccepted = marketingContent,
                IsPrivacyProfilingAccepted = profilingContent,
                Birthday = birthday == DateTime.MinValue ? (DateTime?)null : birthday,
                Address = streetName,
                Gender = gender == 1 ? "M" : "F",
                Surname = lastName,
                Code = contactId.ToString()
            };
        }

    }
}
