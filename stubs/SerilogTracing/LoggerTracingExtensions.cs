// Stand-in for the SerilogTracing library (not served by NuGet here): logger activities that log their completion with the elapsed time.
using Serilog;
using Serilog.Events;

namespace SerilogTracing;

/// <summary>
/// Starts logger activities on any Serilog logger.
/// </summary>
public static class LoggerTracingExtensions
{
    public static LoggerActivity StartActivity(this ILogger logger, string messageTemplate, params object?[] propertyValues)
        => new(logger, LogEventLevel.Information, messageTemplate, propertyValues);

    public static LoggerActivity StartActivity(this ILogger logger, LogEventLevel level, string messageTemplate, params object?[] propertyValues)
        => new(logger, level, messageTemplate, propertyValues);
}
