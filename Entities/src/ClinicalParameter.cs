/*
 * A simple name and value pair, both optional strings, with no links to other entities.
 */
namespace Entities.Entities;

public partial class ClinicalParameter
{
    public int ClinicalParameterId { get; set; }

    public string? Name { get; set; }

    public string? Value { get; set; }
}
