/*
 * Like the command queue, this part declares just an int id.
 */
namespace Entities.Entities;

public partial class RfcashBoxReading
{
    public int RfcashBoxReadingId { get; set; }
}
