/*
 * Holds a named clinical parameter whose value is kept as text.
 */
namespace Dtos;

public class ClinicalParameterDto
{
    public int ClinicalParameterId { get; set; }

    public string Name { get; set; } = null!;

    public string Value { get; set; } = null!;
}
