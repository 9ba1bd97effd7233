/*
 * Groups colors; a color with a null ColorGroupId belongs to no group.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class ColorGroup
{
    public int ColorGroupId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public virtual ICollection<Color> Colors { get; set; } = new List<Color>();
}
