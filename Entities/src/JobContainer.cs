/*
 * Join row tying one job to one product container.
 */
using System;

namespace Entities.Entities;

public class JobContainer
{
    public int JobContainerId { get; set; }
    public int JobId { get; set; }
    public Guid ProductContainerId { get; set; }

    public virtual Job Job { get; set; }
    public virtual ProductContainer ProductContainer { get; set; }
}
