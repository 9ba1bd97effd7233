/*
 * Holds one country entry from the GetCountries reply; GlobalBlueClient looks entries up by
 * AlpCode2, by Name or by numeric CountryCode.
 */
namespace TelleRen.TaxFree.Models
{
    public class Countries
    {
        public Countries()
        {
        }
        public string AlpCode3 { get; set; }

        public string AlpCode2 { get; set; }

        public string Name { get; set; }

        public string ICAOCode { get; set; }

        public int CountryCode { get; set; }

        public int PhonePrefix { get; set; }

        public int PassportCode { get; set; }
    }
}
