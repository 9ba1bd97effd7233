/*
 * Zone with a required code and name and its collection of companies, which starts as an empty
 * list.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Zone
{
    public int ZoneId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();
}
