using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace BelbeRix.Logging
{
    /// <summary>
    /// ForContext that can leave a property already on the event in place.
    /// </summary>
    public static class SerilogLoggerExtension
    {
        /// <summary>
        /// With overrideProperty false the property is added only to events that do not have it yet;
        /// with true it replaces any value, like ILogger.ForContext.
        /// </summary>
        public static ILogger ForContext(this ILogger logger, string propertyName, object? value, bool overrideProperty, bool destructureObjects = false)
        {
            if (overrideProperty) return logger.ForContext(propertyName, value, destructureObjects);
            return logger.ForContext(new PropertyIfAbsentEnricher(propertyName, value, destructureObjects));
        }

        private sealed class PropertyIfAbsentEnricher(string name, object? value, bool destructure) : ILogEventEnricher
        {
            public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory) =>
                logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty(name, value, destructure));
        }
    }
}
