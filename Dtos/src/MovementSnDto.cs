/*
 * Holds one serial number tied to a movement through MovementId; Sn starts null.
 */
namespace Dtos;

public partial class MovementSnDto
{
    public Guid MovementSnid { get; set; }

    public Guid MovementId { get; set; }

    public string Sn { get; set; } = null!;
}
