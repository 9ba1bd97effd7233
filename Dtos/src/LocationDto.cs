/*
 * Holds one location within a bay: name, level, barcode and optional type, plus lists of job
 * details, jobs and product containers, each starting empty.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class LocationDto
    {
        public int LocationId { get; set; }

        public string Name { get; set; }

        public int BayId { get; set; }

        public string Level { get; set; }

        public string Barcode { get; set; } = null;

        public int? LocationTypeId { get; set; }

        /// <summary>
        /// JobDetailDto appears in two separate lists, one for destination and one for source
        /// locations, so a detail may show up in either.
        /// </summary>
        public List<JobDetailDto> JobDetailDestinationLocations { get; set; } = [];

        public List<JobDetailDto> JobDetailSourceLocations { get; set; } = [];

        public List<JobDto> Jobs { get; set; } = [];

        public List<ProductContainerDto> ProductContainers { get; set; } = [];
    }
}
