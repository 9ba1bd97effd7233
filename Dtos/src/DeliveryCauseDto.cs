/*
 * Links a destination type and its type code to optional unload and load cause ids.
 */
namespace Dtos;

public class DeliveryCauseDto
{
    public string DestinationType { get; set; } = null!;

    public int DeliveryCauseId { get; set; }

    public string DestinationTypeCode { get; set; } = null!;

    public int? UnloadCauseId { get; set; }

    public int? LoadCauseId { get; set; }
}
