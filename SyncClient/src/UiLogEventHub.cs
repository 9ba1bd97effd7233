/*
 * Relays log entries from the UI logger to any subscribers of LogReceived. Each UiLogEntry carries
 * the timestamp, level, category, message and an optional exception.
 */
using Microsoft.Extensions.Logging;

namespace SyncClient;

public sealed class UiLogEventHub
{
    public event EventHandler<UiLogEntry>? LogReceived;

    internal void Publish(UiLogEntry entry)
    {
        // Handlers run synchronously on the logging thread; with no subscribers the entry is
        // dropped.
        LogReceived?.Invoke(this, entry);
    }
}

public sealed class UiLogEntry : EventArgs
{
    public UiLogEntry(DateTime timestamp, LogLevel logLevel, string categoryName, string message, Exception? exception)
    {
        Timestamp = timestamp;
        LogLevel = logLevel;
        CategoryName = categoryName;
        Message = message;
        Exception = exception;
    }

    public DateTime Timestamp { get; }

    public LogLevel LogLevel { get; }

    public string CategoryName { get; }

    public string Message { get; }

    public Exception? Exception { get; }
}
