/*
 * Base for the arguments handed to handlers. It holds a checked URL and action text, a tracking
 * id, an optional log item and a free-form State slot that callers may set.
 */
using System;
using WebLogBase;

namespace LoggedHttp.Handlers;

public abstract class HttpHandlerArguments
{
    protected HttpHandlerArguments(
        string url,
        string action,
        Guid? trackingId = null,
        IWebLogData? logItem = null)
    {
        // Null fails here with ArgumentNullException; the checks below then reject empty or blank
        // text with ArgumentException.
        ArgumentNullException.ThrowIfNull(url);
        ArgumentNullException.ThrowIfNull(action);

        if (string.IsNullOrWhiteSpace(url))
            throw new ArgumentException("Value cannot be null or whitespace.", nameof(url));
        if (string.IsNullOrWhiteSpace(action))
            throw new ArgumentException("Value cannot be null or whitespace.", nameof(action));

        Url = url;
        Action = action;
        // With no id given, each instance gets a fresh random Guid.
        TrackingId = trackingId ?? Guid.NewGuid();
        LogItem = logItem;
    }

    public string Url { get; }

    public string Action { get; }
    
    public Guid TrackingId { get; }
    
    public IWebLogData? LogItem { get; }
    
    public object? State { get; set; }
}
