/*
 * Age range with optional lower and upper bounds and a code.
 */
namespace Entities.Entities;

public partial class AgeRange
{
    public int AgeRangeId { get; set; }

    public int? AgeRangeFrom { get; set; }

    public int? AgeRangeTo { get; set; }

    public string? Code { get; set; }
}
