using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreWarehouse
{
    public int ZoneId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();
}
