/*
 * A translated Name for a Category and Key pair, with an optional language link and a last update
 * time.
 */
namespace Entities.Entities;

public partial class Translation
{
    public int TranslationId { get; set; }

    public string Category { get; set; } = null!;

    public string Key { get; set; } = null!;

    public string? LanguageId { get; set; }

    public string? Name { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public virtual Language? Language { get; set; }
}
