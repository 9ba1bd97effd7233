/*
 * Holds a producer type's id and name and two related collections, producers and store cluster
 * capacities, both starting empty.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProducerTypeDto
{
    public int ProducerTypeId { get; set; }

    public string Name { get; set; } = null!;

    public List<ProducerDto> Producers { get; set; } = new List<ProducerDto>();

    public List<StoreClusterCapacityDto> StoreClusterCapacities { get; set; } = new List<StoreClusterCapacityDto>();
}
