/*
 * Stores one counter row, scoped by store, cash register, a KeyTable name and a KeyYear, with the
 * current Counter and an optional MaxCount limit.
 */
namespace Entities.Entities;

public partial class Progressive
{
    public int ProgressiveId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// CashRegister is a byte, so register numbers range from 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public string KeyTable { get; set; } = null!;

    public short KeyYear { get; set; }

    public int Counter { get; set; }

    public int? MaxCount { get; set; }
}
