// Stand-in for the SerilogTracing library (not served by NuGet here): an activity listener that writes finished System.Diagnostics activities (spans) to the shared Serilog logger.
using System.Diagnostics;
using Serilog;
using Serilog.Events;
using Serilog.Parsing;

namespace SerilogTracing;

/// <summary>
/// Configures which activities are recorded and at which level, then starts listening with
/// <see cref="TraceToSharedLogger"/>. Each finished activity becomes one log event: its display
/// name as message, its trace and span ids, SpanStartTimestamp, ParentSpanId, Elapsed (ms) and
/// its tags as properties. Activities of this library's own logger activities (source
/// "SerilogTracing") are not listened to, as those write their own completion events.
/// </summary>
public sealed class ActivityListenerConfiguration
{
    private const string OwnSourceName = "SerilogTracing";
    private const string HttpClientSourceName = "System.Net.Http";
    internal const string AspNetCoreSourceName = "Microsoft.AspNetCore";

    private static readonly LogEventLevel DefaultLevel = LogEventLevel.Information;

    internal SampleActivity<ActivityContext>? Sampler;
    internal bool DefaultInstrumentation = true;
    internal bool AspNetCoreRequests;
    internal readonly Dictionary<string, LogEventLevel> LevelOverrides = new(StringComparer.Ordinal);

    public ActivityListenerConfiguration()
    {
        Sample = new ActivityListenerSamplingConfiguration(this);
        Instrument = new ActivityListenerInstrumentationConfiguration(this);
        InitialLevel = new ActivityListenerInitialLevelConfiguration(this);
    }

    public ActivityListenerSamplingConfiguration Sample { get; }

    public ActivityListenerInstrumentationConfiguration Instrument { get; }

    public ActivityListenerInitialLevelConfiguration InitialLevel { get; }

    /// <summary>
    /// Starts listening and writes finished activities to <see cref="Log.Logger"/> as it is at
    /// that moment. Disposing the result stops listening.
    /// </summary>
    public IDisposable TraceToSharedLogger()
    {
        var sampler = Sampler;
        var listener = new ActivityListener
        {
            ShouldListenTo = ShouldListenTo,
            Sample = (ref ActivityCreationOptions<ActivityContext> options) =>
                sampler != null ? sampler(ref options) : ActivitySamplingResult.AllDataAndRecorded,
            SampleUsingParentId = (ref ActivityCreationOptions<string> options) => ActivitySamplingResult.AllDataAndRecorded,
            ActivityStopped = Write
        };
        ActivitySource.AddActivityListener(listener);
        return listener;
    }

    private bool ShouldListenTo(ActivitySource source)
    {
        return source.Name switch
        {
            OwnSourceName => false,
            HttpClientSourceName => DefaultInstrumentation,
            AspNetCoreSourceName => AspNetCoreRequests,
            _ => true
        };
    }

    /// <summary>
    /// The level of a source: the override with the longest matching name prefix ("" matches
    /// every source), else Information.
    /// </summary>
    private LogEventLevel GetLevel(string sourceName)
    {
        var level = DefaultLevel;
        var matched = -1;
        foreach (var (prefix, overrideLevel) in LevelOverrides)
        {
            if (prefix.Length > matched && sourceName.StartsWith(prefix, StringComparison.Ordinal))
            {
                level = overrideLevel;
                matched = prefix.Length;
            }
        }
        return level;
    }

    private void Write(Activity activity)
    {
        if (!activity.Recorded)
            return;
        var logger = Log.Logger;
        var level = GetLevel(activity.Source.Name);
        if (activity.Status == ActivityStatusCode.Error && level < LogEventLevel.Error)
            level = LogEventLevel.Error;
        if (!logger.IsEnabled(level))
            return;

        var start = new DateTimeOffset(activity.StartTimeUtc, TimeSpan.Zero);
        var properties = new List<LogEventProperty>
        {
            new("SpanStartTimestamp", new ScalarValue(start)),
            new("Elapsed", new ScalarValue(activity.Duration.TotalMilliseconds)),
            new("ActivitySource", new ScalarValue(activity.Source.Name)),
        };
        if (activity.ParentSpanId != default)
            properties.Add(new LogEventProperty("ParentSpanId", new ScalarValue(activity.ParentSpanId.ToHexString())));
        foreach (var (name, value) in activity.TagObjects)
        {
            if (LogEventProperty.IsValidName(name) && properties.All(x => x.Name != name))
                properties.Add(new LogEventProperty(name, new ScalarValue(value)));
        }

        var template = new MessageTemplate(new MessageTemplateToken[] { new TextToken(activity.DisplayName) });
        logger.Write(new LogEvent(start.Add(activity.Duration), level, null, template, properties, activity.TraceId, activity.SpanId));
    }
}

public sealed class ActivityListenerSamplingConfiguration
{
    private readonly ActivityListenerConfiguration _configuration;

    internal ActivityListenerSamplingConfiguration(ActivityListenerConfiguration configuration) => _configuration = configuration;

    /// <summary>
    /// Decides for each new activity whether it is created and recorded.
    /// </summary>
    public ActivityListenerConfiguration Using(SampleActivity<ActivityContext> sample)
    {
        _configuration.Sampler = sample;
        return _configuration;
    }
}

public sealed class ActivityListenerInstrumentationConfiguration
{
    internal ActivityListenerInstrumentationConfiguration(ActivityListenerConfiguration configuration) => Configuration = configuration;

    internal ActivityListenerConfiguration Configuration { get; }

    /// <summary>
    /// Whether the activities of the built-in HTTP client instrumentation are recorded.
    /// </summary>
    public ActivityListenerConfiguration WithDefaultInstrumentation(bool withDefaults)
    {
        Configuration.DefaultInstrumentation = withDefaults;
        return Configuration;
    }
}

public sealed class ActivityListenerInitialLevelConfiguration
{
    private readonly ActivityListenerConfiguration _configuration;

    internal ActivityListenerInitialLevelConfiguration(ActivityListenerConfiguration configuration) => _configuration = configuration;

    /// <summary>
    /// Sets the level of the activities of the sources whose names start with
    /// <paramref name="activitySourceName"/>.
    /// </summary>
    public ActivityListenerConfiguration Override(string activitySourceName, LogEventLevel level)
    {
        _configuration.LevelOverrides[activitySourceName] = level;
        return _configuration;
    }
}
