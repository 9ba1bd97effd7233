/*
 * A season identified by Code, SeasonType and SeasonYear, with optional dates and SeasonalityId.
 */
namespace Dtos;

public partial class SeasonDto
{
    public int SeasonId { get; set; }

    /// <summary>
    /// Code and Name have no initializer, so they are null on a new object.
    /// </summary>
    public string Code { get; set; }

    public byte SeasonType { get; set; }

    public short SeasonYear { get; set; }

    public string Name { get; set; }

    public DateOnly? StartDate { get; set; }

    public DateOnly? EndDate { get; set; }

    public bool IsEnabled { get; set; }

    public DateOnly? SaleEndDate { get; set; }

    public int? SeasonalityId { get; set; }
}
