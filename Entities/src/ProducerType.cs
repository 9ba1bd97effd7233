/*
 * Named producer category listing its producers and store cluster capacities. The constructor
 * starts both collections empty so they are not null.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProducerType
    {
        public ProducerType()
        {
            Producers = new List<Producer>();
            StoreClusterCapacities = new List<StoreClusterCapacity>();
        }

        public int ProducerTypeId { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Producer> Producers { get; set; }
        public virtual ICollection<StoreClusterCapacity> StoreClusterCapacities { get; set; }
    }
}
