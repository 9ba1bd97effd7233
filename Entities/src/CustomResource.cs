/*
 * Stores a named text value with a category and a language ISO code.
 */
namespace Entities.Entities;

public partial class CustomResource
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public string? Value { get; set; }

    public string? Category { get; set; }

    public string? LanguageIsocode { get; set; }
}
