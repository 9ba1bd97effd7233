/*
 * Holds a language id, display name and culture code, plus country and translation lists that each
 * start empty rather than null.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class LanguageDto
    {
        public string LanguageId { get; set; } = null!;

        public string DisplayName { get; set; } = null!;

        public string CultureCode { get; set; }

        public List<CountryDto> Countries { get; set; } = [];

        public List<TranslationDto> Translations { get; set; } = [];
    }
}
