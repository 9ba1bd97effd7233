/*
 * Attaches one required Sn string to a Movement, which may carry several through MovementSns.
 */
using System;

namespace Entities.Entities;

public class MovementSn
{
    public Guid MovementSnid { get; set; }

    public Guid MovementId { get; set; }

    public string Sn { get; set; } = null!;

    public virtual Movement Movement { get; set; } = null!;
}
