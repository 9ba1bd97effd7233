/*
 * Only an int session id is declared in this part.
 */
namespace Entities.Entities;

public partial class RfcashBoxSession
{
    public int RfcashBoxSessionId { get; set; }
}
