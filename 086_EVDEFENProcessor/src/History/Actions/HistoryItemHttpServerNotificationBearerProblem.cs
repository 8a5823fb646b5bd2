/*
 * Logs a problem with Bearer authorization on an HTTP notification. It stores the endpoint url,
 * response status code and optional response body under Id 5177, together with the HTTP session,
 * and passes HasHttpCall to the base. ShowTitle is fixed text, and ShowDetails prints the three
 * stored values on separate lines.
 */
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using LoggedHttp;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemHttpServerNotificationBearerProblem : HistoryItemBase
{
    /// <summary>
    /// Public so code outside the class can refer to this entry type by its number.
    /// </summary>
    public const int Id = 5177;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHttpServerNotificationBearerProblem()
        : base(Id, ItemClass, SpecialIndicatorEnum.HasHttpCall)
    {
    }

    public static Task RecordAsync(DataContext context, LoggedHttpSession httpSession, string url, HttpStatusCode responseStatusCode,
        string? responseStr,
        CancellationToken ct)
    {
        Data data = new()
        {
            Url = url,
            ResponseStatusCode = responseStatusCode,
            Response = responseStr
        };
        return FastRecordAsync(context, Id, ItemClass, httpSession, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Problem with HTTP notification Bearer authorization.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // The status code prints as its enum name, e.g. "Status: Unauthorized". A null Response
        // leaves the last line ending after "Response: ".
        return $"EndpointUrl: {data.Url}\nStatus: {data.ResponseStatusCode}\nResponse: {data.Response}";
    }

    public class Data
    {
        public required string Url { get; set; }
        public string? Response { get; set; }
        public HttpStatusCode ResponseStatusCode { get; set; }
    }
}
