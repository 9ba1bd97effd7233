/*
 * Holds a Name text for a category, key and language identifier, with the time it was last
 * updated; all text fields default to null.
 */
namespace Dtos
{
    public class TranslationDto
    {
        public int TranslationId { get; set; }

        public string? Category { get; set; } = null;

        public string? Key { get; set; } = null;

        public string? LanguageId { get; set; } = null;

        public string? Name { get; set; } = null;

        public DateTime? LastUpdateTime { get; set; }
    }
}
