/*
 * Records in and out visitor counts for one store and time, optionally per entrance.
 */
namespace Dtos;

public class StoreVisitorDto
{
    public int StoreVisitorId { get; set; }

    public int StoreId { get; set; }

    public DateTime Date { get; set; }

    /// <summary>
    /// The counts are short, so each tops out at 32767.
    /// </summary>
    public short CountIn { get; set; }

    public short CountOut { get; set; }

    public DateTime ModifyTime { get; set; }

    public short? EntranceNumber { get; set; }
}
