/*
 * Stores the count of visitors going in and out of one store at one date-time.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreVisitor : IModifyTime
{
    public int StoreVisitorId { get; set; }

    public int StoreId { get; set; }

    public DateTime Date { get; set; }

    /// <summary>
    /// As shorts, each count can hold at most 32767.
    /// </summary>
    public short CountIn { get; set; }

    public short CountOut { get; set; }

    public DateTime? ModifyTime { get; set; }

    public virtual Store Store { get; set; } = null!;
}
