/*
 * Dated usage description for a container identified by its Guid; UsageTime may be null.
 */
using System;

namespace Entities.Entities
{
    public class ProductContainersUsageHistory
    {
        public Guid ProductContainerId { get; set; }
        public string Description { get; set; }
        public Nullable<DateTime> UsageTime { get; set; }
    }
}
