/*
 * Declares only its int id in this part of the partial class.
 */
namespace Entities.Entities;

public partial class RfcashBoxCommandsQueue
{
    public int RfcashBoxCommandsQueueId { get; set; }
}
