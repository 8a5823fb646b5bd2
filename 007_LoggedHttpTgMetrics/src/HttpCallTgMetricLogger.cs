/*
 * Turns completed HTTP and SOAP calls into counter metrics by hooking the web logger events. A
 * received response sends a call metric, an error sends an error metric, and the request and
 * processed hooks do nothing. Both metrics carry the app name, URL, last segment of the SOAP
 * action, function name and an end time.
 */
using System.ServiceModel.Channels;

using BelbeRix;
using EVDEFEN.Metrics.SoapClient;

using WebLogBase;

namespace LoggedHttp.TgMetrics;

public class HttpCallTgMetricLogger : IWebLogger
{
    /// <summary>
    /// Defaults to on; nothing in this class reads it.
    /// </summary>
    public bool Enabled { get; set; } = true;

    public Task<bool> InitAsync()
    {
        return Task.FromResult(true);
    }

    public void Dispose()
    {
    }

    public Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage request, string requestContent)
    {
        return Task.CompletedTask;
    }

    public Task BeforeRequestAsync(IWebLoggingItem logItem, Message request, string requestContent)
    {
        return Task.CompletedTask;
    }

    public Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage response, string responseContent)
    {
        SendCallMetric(logItem);
        return Task.CompletedTask;
    }

    public Task ResponseReceivedAsync(IWebLoggingItem logItem, Message response, string responseContent)
    {
        SendCallMetric(logItem);
        return Task.CompletedTask;
    }

    public Task ProcessedAsync(IWebLoggingItem logItem)
    {
        return Task.CompletedTask;
    }

    public Task ErrorAsync(IWebLoggingItem logItem)
    {
        // Errors send only the error counter, never the call counter.
        SendErrorMetric(logItem);
        return Task.CompletedTask;
    }

    /// <summary>
    /// The timestamp treats AccessTime as offset zero and adds CallDuration in milliseconds, so
    /// 10:00:00 plus 250 gives 10:00:00.250.
    /// </summary>
    private static void SendCallMetric(IWebLoggingItem logItem)
    {
        var soapActionName = ExtractAction(logItem.SoapAction);
        CallCounter.Send(DiagnosticHelper.AppName,
            logItem.Url,
            soapActionName,
            logItem.FunctionName,
            new DateTimeOffset(logItem.AccessTime, TimeSpan.Zero)
                .AddMilliseconds(logItem.CallDuration), CancellationToken.None);
    }

    private static void SendErrorMetric(IWebLoggingItem logItem)
    {
        var soapActionName = ExtractAction(logItem.SoapAction);
        CallErrorCounter.Send(DiagnosticHelper.AppName,
            logItem.Url,
            soapActionName,
            logItem.FunctionName,
            new DateTimeOffset(logItem.AccessTime, TimeSpan.Zero)
                .AddMilliseconds(logItem.CallDuration), CancellationToken.None);
    }

    /// <summary>
    /// "ns/Service/GetItem" gives "GetItem", a null action gives null, and a trailing slash gives
    /// an empty string.
    /// </summary>
    private static string ExtractAction(string soapAction)
    {
        return soapAction?.Split('/').LastOrDefault();
    }
}
