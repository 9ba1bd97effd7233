/*
 * Holds a quantity and a value, without VAT and optionally with it, for one store, year, style and
 * cause group. Its keys mirror Movement's but use CauseGroup in place of Cause, and nothing here
 * computes the figures.
 */
using System;

namespace Entities.Entities;

public class MovementAggregate
{
    public int MovementAggregateId { get; set; }

    public int StoreId { get; set; }

    public short Year { get; set; }

    public int StyleId { get; set; }

    public int CauseGroupId { get; set; }

    public decimal Quantity { get; set; }

    public decimal ValueVatExcluded { get; set; }

    public decimal? ValueVatIncluded { get; set; }

    public int? SeasonId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public virtual CauseGroup CauseGroup { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;

    public virtual Style Style { get; set; } = null!;
}
