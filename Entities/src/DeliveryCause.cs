/*
 * Maps a destination type and its code to optional unload and load causes, each an int key beside
 * a Cause reference.
 */
namespace Entities.Entities;

public partial class DeliveryCause
{
    public int DeliveryCauseId { get; set; }

    public string DestinationType { get; set; } = null!;

    public string DestinationTypeCode { get; set; } = null!;

    public int? UnloadCauseId { get; set; }

    public int? LoadCauseId { get; set; }

    public virtual Cause? LoadCause { get; set; }

    public virtual Cause? UnloadCause { get; set; }
}
