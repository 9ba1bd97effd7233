/*
 * A place with a barcode, name and Level inside one Bay, plus an optional location type id and the
 * jobs, job details and product containers linked to it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Location
{
    public int LocationId { get; set; }

    public string Barcode { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int BayId { get; set; }

    public string Level { get; set; } = null!;

    public int? LocationTypeId { get; set; }

    public virtual Bay Bay { get; set; } = null!;

    /// <summary>
    /// This list and JobDetailSourceLocations hold the same JobDetail type but are independent, so
    /// adding a detail to one does not add it to the other.
    /// </summary>
    public virtual ICollection<JobDetail> JobDetailDestinationLocations { get; set; } = new List<JobDetail>();

    public virtual ICollection<JobDetail> JobDetailSourceLocations { get; set; } = new List<JobDetail>();

    public virtual ICollection<Job> Jobs { get; set; } = new List<Job>();

    public virtual ICollection<ProductContainer> ProductContainers { get; set; } = new List<ProductContainer>();
}
