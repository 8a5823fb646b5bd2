/*
 * Logs, as Info with Id 5009, that an HTTP notification ran into a problem. It keeps the response
 * status code and reason phrase, the url and the object keys, but no response body and no session.
 * ShowTitle prefixes the stored title, and ShowDetails lists status, reason, url and variables.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemHttpServerNotificationProblem : HistoryItemBase
{
    private const int Id = 5009;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHttpServerNotificationProblem()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// response is read directly for StatusCode and ReasonPhrase, so it must not be null here.
    /// </summary>
    public static Task RecordAsync(DataContext context, string title, HttpResponseMessage response, string url,
        string[] objectKeys, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title,
            ResponseStatusCode = response.StatusCode,
            ResponseReasonPhrase = response.ReasonPhrase,
            ObjectKeys = objectKeys,
            Url = url
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Without data, the title drops the prefix instead of showing a leading ": ".
        return data == null ? "Problem on Http notification sending." : $"{data.Title}: Problem on Http notification sending.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        return
            $"Notification sending error!\nStatus: {data.ResponseStatusCode}\nResponse Message: {data.ResponseReasonPhrase}\nEndpointUrl: {data.Url}\nVariables: {string.Join(", ", data.ObjectKeys)}";
    }

    public class Data
    {
        public required string Title { get; set; }
        public string? ResponseReasonPhrase { get; set; }
        public HttpStatusCode ResponseStatusCode { get; set; }
        public required string[] ObjectKeys { get; set; }
        public required string Url { get; set; }
    }
}
