using Serilog.Core;
using Serilog.Events;
using BrivoLio;

namespace EVDEFEN.ProcessInit;

/// <summary>
/// Adds the business contexts of the current data context (what the flow is working on, pushed
/// with DataContext.PushBusinessContext) as the BusinessContext property.
/// </summary>
public sealed class BusinessContextEnricher : ILogEventEnricher
{
    public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
    {
        var businessContext = DataContext.Current?.BusinessContextsToString;
        if (!string.IsNullOrEmpty(businessContext))
            logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("BusinessContext", businessContext));
    }
}
