// Stand-in for the SerilogTracing library (not served by NuGet here): span timing on span events.
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace SerilogTracing;

public static class TracingLoggerEnrichmentConfigurationExtensions
{
    /// <summary>
    /// Adds the span duration (a TimeSpan, from SpanStartTimestamp to the event time) to span
    /// events that do not carry it yet; other events are left as they are.
    /// </summary>
    public static LoggerConfiguration WithSpanTiming(this LoggerEnrichmentConfiguration enrichment, string? propertyName = null)
        => enrichment.With(new SpanTimingEnricher(propertyName ?? "Elapsed"));

    private sealed class SpanTimingEnricher(string propertyName) : ILogEventEnricher
    {
        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
        {
            if (logEvent.Properties.TryGetValue("SpanStartTimestamp", out var value)
                && value is ScalarValue { Value: DateTimeOffset start })
            {
                logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty(propertyName, logEvent.Timestamp - start));
            }
        }
    }
}
