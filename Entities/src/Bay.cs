/*
 * Bay named by Bay1 inside a required lane, with an integer Index and a locations list that starts
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Bay
{
    public int BayId { get; set; }

    public string Bay1 { get; set; } = null!;

    public int LaneId { get; set; }

    public int Index { get; set; }

    public virtual Lane Lane { get; set; } = null!;

    public virtual ICollection<Location> Locations { get; set; } = new List<Location>();
}
