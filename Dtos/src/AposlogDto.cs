/*
 * Records one device log entry: its time, device id, operation code, description and success flag.
 */
namespace Dtos;

/// <summary>
/// Log della pinpad
/// </summary>
public class AposlogDto
{
    public DateTime LogTime { get; set; }

    public string DeviceId { get; set; } = null!;

    public string OperationCode { get; set; } = null!;

    /// <summary>
    /// Description has no initialiser, so it starts null.
    /// </summary>
    public string Description { get; set; }

    public bool IsOk { get; set; }
}
