/*
 * One row of a job, listing an optional source location, container and container detail, an
 * optional destination container and location, and a quantity and processed quantity.
 */
using System;

namespace Entities.Entities;

public class JobDetail
{
    public int JobDetailId { get; set; }
    /// <summary>
    /// JobId is nullable, so a detail row can exist without a job.
    /// </summary>
    public int? JobId { get; set; }
    public int? SourceLocationId { get; set; }
    public Guid? SourceContainerId { get; set; }
    public Guid? SourceContainerDetailId { get; set; }
    public int? Quantity { get; set; }
    public Guid? DestinationContainerId { get; set; }
    public int? DestinationLocationId { get; set; }
    public int? ProcessedQuantity { get; set; }

    /// <summary>
    /// Two ProductContainer links, told apart by DestinationContainerId and SourceContainerId.
    /// </summary>
    public virtual ProductContainer DestinationContainer { get; set; }
    public virtual Location DestinationLocation { get; set; }
    public virtual Job Job { get; set; }
    public virtual ProductContainer SourceContainer { get; set; }
    public virtual ProductContainerDetail SourceContainerDetail { get; set; }
    public virtual Location SourceLocation { get; set; }
}
