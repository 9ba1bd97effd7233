/*
 * Holds a lane record with its ids, an Index, the Lane1 text and its bays, which start as an empty
 * list per instance.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class LaneDto
    {
        public int LaneId { get; set; }

        public int AreaId { get; set; }

        public int Index { get; set; }

        public string Lane1 { get; set; } = null;

        public List<BayDto> Bays { get; set; } = [];
    }
}
