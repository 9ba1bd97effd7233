/*
 * Logger provider whose loggers turn log calls into UiLogEntry events on a shared UiLogEventHub.
 * Each logger keeps Information and above, drops non-error Entity Framework Core command logs, and
 * ignores scopes.
 */
using Microsoft.Extensions.Logging;

namespace SyncClient;

public sealed class UiLoggerProvider : ILoggerProvider
{
    private readonly UiLogEventHub _logEventHub;

    public UiLoggerProvider(UiLogEventHub logEventHub)
    {
        _logEventHub = logEventHub;
    }

    public ILogger CreateLogger(string categoryName)
    {
        return new UiLogger(categoryName, _logEventHub);
    }

    /// <summary>
    /// Holds no resources of its own, and the hub is not disposed here.
    /// </summary>
    public void Dispose()
    {
    }

    private sealed class UiLogger : ILogger
    {
        private readonly string _categoryName;
        private readonly UiLogEventHub _logEventHub;

        public UiLogger(string categoryName, UiLogEventHub logEventHub)
        {
            _categoryName = categoryName;
            _logEventHub = logEventHub;
        }

        public IDisposable BeginScope<TState>(TState state) where TState : notnull
        {
            return NullScope.Instance;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return logLevel >= LogLevel.Information;
        }

        public void Log<TState>(
            LogLevel logLevel,
            EventId eventId,
            TState state,
            Exception? exception,
            Func<TState, Exception?, string> formatter)
        {
            if (!IsEnabled(logLevel))
                return;

            // Command logs under Microsoft.EntityFrameworkCore.Database.Command pass only at Error
            // or Critical; for example, an Information-level SQL command log is dropped.
            if (_categoryName.StartsWith("Microsoft.EntityFrameworkCore.Database.Command", StringComparison.Ordinal) &&
                logLevel < LogLevel.Error)
            {
                return;
            }

            var message = formatter(state, exception);
            // An empty formatted message that comes with an exception falls back to the exception
            // text; entries that are still blank are not published.
            if (string.IsNullOrWhiteSpace(message) && exception is not null)
                message = exception.ToString();

            if (string.IsNullOrWhiteSpace(message))
                return;

            // The timestamp is local time at the moment of logging.
            _logEventHub.Publish(new UiLogEntry(DateTime.Now, logLevel, _categoryName, message, exception));
        }
    }

    private sealed class NullScope : IDisposable
    {
        public static readonly NullScope Instance = new();

        public void Dispose()
        {
        }
    }
}
