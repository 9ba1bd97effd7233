/*
 * Plain record of a request: its id, SessionId, FormName and RequestTime, with no behavior.
 */
using System;

namespace Dtos
{
    public class WorkBofilterRequestDto
    {
        public int RequestId { get; set; }
        public int SessionId { get; set; }
        public string FormName { get; set; }
        public DateTime RequestTime { get; set; }
    }
}
