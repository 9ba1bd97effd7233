/*
 * A calendar row keyed by PkDate, with each date part stored twice: as a value and as a matching
 * display name.
 */
namespace Entities.Entities;

public partial class Time
{
    public DateTime PkDate { get; set; }

    public string? DateName { get; set; }

    /// <summary>
    /// Year, Month and Week are DateTime values, not numbers, unlike the int day and week parts
    /// below.
    /// </summary>
    public DateTime? Year { get; set; }

    public string? YearName { get; set; }

    public DateTime? Month { get; set; }

    public string? MonthName { get; set; }

    public DateTime? Week { get; set; }

    public string? WeekName { get; set; }

    public int? DayOfYear { get; set; }

    public string? DayOfYearName { get; set; }

    public int? DayOfMonth { get; set; }

    public string? DayOfMonthName { get; set; }

    public int? DayOfWeek { get; set; }

    public string? DayOfWeekName { get; set; }

    public int? WeekOfYear { get; set; }

    public string? WeekOfYearName { get; set; }

    public int? MonthOfYear { get; set; }

    public string? MonthOfYearName { get; set; }
}
