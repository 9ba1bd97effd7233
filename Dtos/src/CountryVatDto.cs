/*
 * Describes one VAT entry for a country, tying a VatId to a CountryId with a float Rate and a
 * short FiscalPrinterDepartment. Its Contacts and CountryVatRules lists start empty.
 */
namespace Dtos
{
    public class CountryVatDto
    {
        public int CountryVatId { get; set; }

        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public int VatId { get; set; }

        public int CountryId { get; set; }

        public float Rate { get; set; }

        public short FiscalPrinterDepartment { get; set; }

        public bool? IsPosVisible { get; set; }

        public string EivatExemptionCode { get; set; }

        public string ExternalCode { get; set; }

        public List<ContactDto> Contacts { get; set; } = new();

        public List<CountryVatRuleDto> CountryVatRules { get; set; } = new();
    }
}
