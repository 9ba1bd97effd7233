/*
 * Holds one rate for one week of a season. Week is a short, and Rate is a non-nullable decimal
 * that defaults to 0.
 */
namespace Dtos;

public class SeasonWeekTargetDto
{
    public int SeasonWeekTargetId { get; set; }
    public int SeasonId { get; set; }
    public short Week { get; set; }
    public decimal Rate { get; set; }
}
