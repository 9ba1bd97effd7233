/*
 * A return reason with a Code, an IsEnabled flag and an optional MovementCauseId.
 */
namespace Dtos;

public partial class ReturnProductReasonDto
{
    public int ReturnProductReasonId { get; set; }

    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string? Type { get; set; }

    public int? MovementCauseId { get; set; }

    public bool IsEnabled { get; set; }
}
