/*
 * Area named by Area1, with an integer Index and a lanes collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Area
{
    public int AreaId { get; set; }

    public string Area1 { get; set; } = null!;

    public int Index { get; set; }

    public virtual ICollection<Lane> Lanes { get; set; } = new List<Lane>();
}
