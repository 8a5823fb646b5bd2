// Stand-in for the SerilogTracing library (not served by NuGet here): logger activities that log their completion with the elapsed time.
using System.Diagnostics;
using Serilog;
using Serilog.Events;
using Serilog.Parsing;

namespace SerilogTracing;

/// <summary>
/// A timed operation started with StartActivity. Completing or disposing it writes one event with
/// the start message, the elapsed time and, when failed, the exception. Only the first completion
/// writes.
/// </summary>
public sealed class LoggerActivity : IDisposable
{
    private static readonly ActivitySource Source = new("SerilogTracing");
    private static readonly MessageTemplateParser Parser = new();

    private readonly ILogger _logger;
    private readonly LogEventLevel _level;
    private readonly MessageTemplate _template;
    private readonly List<LogEventProperty> _properties;
    private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
    private readonly DateTimeOffset _start = DateTimeOffset.Now;
    private int _completed;

    internal LoggerActivity(ILogger logger, LogEventLevel level, string messageTemplate, object?[] propertyValues)
    {
        _logger = logger;
        _level = level;
        Activity = logger.IsEnabled(level) ? Source.StartActivity(messageTemplate) : null;
        if (logger.BindMessageTemplate(messageTemplate, propertyValues, out var template, out var bound))
        {
            _template = template;
            _properties = bound.ToList();
        }
        else
        {
            _template = Parser.Parse(messageTemplate ?? string.Empty);
            _properties = new List<LogEventProperty>();
        }
    }

    /// <summary>
    /// The System.Diagnostics activity behind this one, or null when nothing listens.
    /// </summary>
    public Activity? Activity { get; }

    public void AddProperty(string propertyName, object? value, bool destructureObjects = false)
    {
        if (_logger.BindProperty(propertyName, value, destructureObjects, out var property))
            _properties.Add(property);
    }

    /// <summary>
    /// Writes the completion event at the given level (default: the start level), with the
    /// exception when one is given.
    /// </summary>
    public void Complete(LogEventLevel? level = null, Exception? exception = null)
    {
        if (Interlocked.Exchange(ref _completed, 1) != 0)
            return;

        _stopwatch.Stop();
        var effectiveLevel = level ?? (exception != null ? LogEventLevel.Error : _level);
        var properties = new List<LogEventProperty>(_properties)
        {
            new("Elapsed", new ScalarValue(_stopwatch.Elapsed.TotalMilliseconds)),
            new("SpanStartTimestamp", new ScalarValue(_start)),
        };
        if (Activity != null)
        {
            Activity.SetStatus(exception != null ? ActivityStatusCode.Error : ActivityStatusCode.Ok);
            Activity.Stop();
        }
        if (_logger.IsEnabled(effectiveLevel))
            _logger.Write(new LogEvent(DateTimeOffset.Now, effectiveLevel, exception, _template, properties));
    }

    public void Dispose() => Complete();
}
