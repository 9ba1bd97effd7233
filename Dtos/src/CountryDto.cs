/*
 * Describes a country with its codes, currency and language ids, flag bytes and lists of related
 * DTOs, each of which starts empty.
 */
namespace Dtos
{
    public class CountryDto
    {
        public int CountryId { get; set; }

        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public byte[] FlagPhoto { get; set; }

        /// <summary>
        /// CurrencyId and LanguageId are string? ids, unlike the int ids elsewhere. CurrencyId has
        /// the same string type as CurrenciesRateDto.CurrencyId.
        /// </summary>
        public string? CurrencyId { get; set; }

        public string? LanguageId { get; set; }

        public string? CodeIso3 { get; set; }

        public string? CodeIso2 { get; set; }

        public int? NumericCode { get; set; }

        public bool IsUe { get; set; }

        public List<AlternativeAddressDto> AlternativeAddresses { get; set; } = new();

        public List<BankDto> Banks { get; set; } = new();

        public List<CarrierDto> Carriers { get; set; } = new();

        public List<CityDto> Cities { get; set; } = new();

        public List<CompanyDto> Companies { get; set; } = new();

        public List<ContactDto> Contacts { get; set; } = new();

        /// <summary>
        /// CountryVatRuleDto also appears in CountryVatDto.CountryVatRules, so the same rule can be
        /// reachable from both a country and a country VAT entry.
        /// </summary>
        public List<CountryVatRuleDto> CountryVatRules { get; set; } = new();

        public List<CountryVatDto> CountryVats { get; set; } = new();

        public List<DiscountCauseDto> DiscountCauses { get; set; } = new();

        public List<PrescriberDto> Prescribers { get; set; } = new();

        public List<PromotionDto> Promotions { get; set; } = new();

        public List<StoreLayoutDto> StoreLayouts { get; set; } = new();

        public List<StoreDto> Stores { get; set; } = new();
    }
}
