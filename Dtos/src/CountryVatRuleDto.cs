/*
 * Ties a country and a product subfamily to two optional country VAT ids, WocountryVatId and
 * PoscountryVatId.
 */
namespace Dtos
{
    public class CountryVatRuleDto
    {
        public int CountryVatRuleId { get; set; }

        public int CountryId { get; set; }

        public int ProductSubfamilyId { get; set; }

        public int? WocountryVatId { get; set; }

        public int? PoscountryVatId { get; set; }
    }
}
