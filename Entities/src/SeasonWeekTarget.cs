/*
 * Holds one Rate per week of a season and is tied to the Season that lists it in
 * SeasonWeekTargets.
 */
namespace Entities.Entities;

public partial class SeasonWeekTarget
{
    public int SeasonWeekTargetId { get; set; }

    public int SeasonId { get; set; }

    public short Week { get; set; }

    public decimal Rate { get; set; }

    public virtual Season Season { get; set; }
}
