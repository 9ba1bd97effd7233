/*
 * A lane with text Lane1 and an integer Index, linked to one Area through AreaId and Area, with
 * its Bays.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Lane
{
    public int LaneId { get; set; }

    public string Lane1 { get; set; } = null!;

    public int AreaId { get; set; }

    public int Index { get; set; }

    public virtual Area Area { get; set; } = null!;

    public virtual ICollection<Bay> Bays { get; set; } = new List<Bay>();
}
