/*
 * Holds one named text value with its category and language code; all four strings start as null
 * until they are assigned.
 */
namespace Dtos;

public class CustomResourceDto
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public string Value { get; set; } = null!;

    public string Category { get; set; } = null!;

    public string LanguageIsocode { get; set; } = null!;
}
