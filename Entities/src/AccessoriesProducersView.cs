/*
 * Flat record of a producer id, its name, family name and an integer subfamily, with no navigation
 * references.
 */
namespace Entities.Entities;

public class AccessoriesProducersView
{
    public int ProducerId { get; set; }

    public string? Name { get; set; }

    public string? FamilyName { get; set; }

    public int Subfamily { get; set; }

}
