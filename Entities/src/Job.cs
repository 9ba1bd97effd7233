/*
 * A job at a store, assigned to one user, with a type, description, priority, approval flag, and
 * create, start and end times. It may point at a goods entrance, a destination location and a
 * product container, and it owns its container links and detail rows. StartTime and EndTime are
 * nullable while unset.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class Job
{
    public int JobId { get; set; }
    public int StoreId { get; set; }
    /// <summary>
    /// ScannerId is a plain id with no navigation property in this class.
    /// </summary>
    public int? ScannerId { get; set; }
    public string Type { get; set; }
    public string Description { get; set; }
    public DateTime CreateTime { get; set; }
    public DateTime? StartTime { get; set; }
    public DateTime? EndTime { get; set; }
    public int Priority { get; set; }
    public Guid? EntranceGoodsId { get; set; }
    public int? DestinationLocationId { get; set; }
    public Guid? ProductContainerId { get; set; }
    public Guid AssignedUserId { get; set; }
    public bool IsApproved { get; set; }

    public virtual SecuritySystemUser AssignedUser { get; set; }
    public virtual Location DestinationLocation { get; set; }
    public virtual EntranceGood EntranceGoods { get; set; }
    public virtual ICollection<JobContainer> JobContainers { get; set; } = new List<JobContainer>();
    public virtual ICollection<JobDetail> JobDetails { get; set; } = new List<JobDetail>();
    public virtual ProductContainer ProductContainer { get; set; }
    public virtual Store Store { get; set; }
}
