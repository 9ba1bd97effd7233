/*
 * Tracks, per partner and entity name, a timestamp plus the number and time of the last execution.
 */
using System;

namespace Entities.Entities;

public class IntegrationTimestamp
{
    public int IntegrationTimestampId { get; set; }
    public string Partner { get; set; }
    public string EntityName { get; set; }
    public DateTime Timestamp { get; set; }
    public int LastExecutionNumber { get; set; }
    public DateTime LastExecutionTime { get; set; }
}
