using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace EVDEFEN.ProcessInit;

/// <summary>
/// Enrichment with a property whose value is read anew for every log event (for values kept per
/// call flow, such as the trace identifier or the data context id).
/// </summary>
public static class DynamicPropertyEnricherExtensions
{
    /// <summary>
    /// Adds <paramref name="propertyName"/> with the value <paramref name="valueFactory"/> gives at
    /// the time of the event; nothing is added while it gives null, and a property the event
    /// already has is kept.
    /// </summary>
    public static LoggerConfiguration WithDynamicProperty(this LoggerEnrichmentConfiguration enrichment, string propertyName, Func<object?> valueFactory)
        => enrichment.With(new DynamicPropertyEnricher(propertyName, valueFactory));

    private sealed class DynamicPropertyEnricher(string propertyName, Func<object?> valueFactory) : ILogEventEnricher
    {
        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
        {
            var value = valueFactory();
            if (value != null)
                logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty(propertyName, value));
        }
    }
}
