/*
 * Records Error-class history entries, Id 5021, for failed HTTP notification sends, marked with
 * HasHttpCall. Three shapes of input are accepted: a received response, a url and object keys with
 * an error message, or just an error message. Each shape has an async and a synchronous overload
 * that fill the same Data. The overloads that return HistoryEvent go through Record/RecordAsync,
 * and the void and plain-Task ones go through FastRecord/FastRecordAsync. ShowTitle and
 * ShowDetails pick their wording from which fields are filled.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using LoggedHttp;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemHttpServerNotificationError : HistoryItemBase
{
    public const int Id = 5021;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemHttpServerNotificationError()
        : base(Id, ItemClass, specialIndicator: SpecialIndicatorEnum.HasHttpCall)
    {
    }

    /// <summary>
    /// response may be null. Every response field then stays null, and ShowDetails prints those
    /// lines blank.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, string title, string url, HttpResponseMessage? response,
        string[] objectKeys, IExternalSessionDescriptor? session, CancellationToken ct = default)
    {
        Data data = new()
        {
            Title = title,
            ResponseStatusCode = response?.StatusCode,
            ResponseReasonPhrase = response?.ReasonPhrase,
            ResponseContent = response?.Content?.ReadAsStringAsync()?.Result,
            ObjectKeys = objectKeys,
            Url = url
        };
        return RecordAsync(context, Id, ItemClass, session, data, ct);
    }

    /// <summary>
    /// When externalError is true, ShowTitle starts with "External error" and ShowDetails adds a
    /// line asking to check the receiving HTTP server.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, string title, string url, string[] objectKeys, string error,
        IExternalSessionDescriptor? session, bool externalError = false, CancellationToken ct = default)
    {
        Data data = new()
        {
            Title = title,
            ObjectKeys = objectKeys,
            Url = url,
            Error = error,
            IsExternalError = externalError
        };

        return RecordAsync(context, Id, ItemClass, session, data, ct);
    }

    /// <summary>
    /// No url or object keys are stored, so ShowDetails for such an entry shows the error without
    /// the endpoint and variables lines.
    /// </summary>
    public static Task RecordAsync(DataContext context, string title, string error, IExternalSessionDescriptor? session,
        CancellationToken ct)
    {
        Data data = new()
        {
            Title = title,
            Error = error
        };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    /// <summary>
    /// Returns a fixed short error text for this entry type, whatever the event's data.
    /// </summary>
    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        return "HTTP notification error";
    }

    /// <summary>
    /// Synchronous counterpart of the response-based RecordAsync; it returns the created event.
    /// </summary>
    public static HistoryEvent Record(DataContext context, string title, string url, HttpResponseMessage response, string[] objectKeys, IExternalSessionDescriptor session)
		{
			var data = new Data
			{
				Title = title,
				ResponseStatusCode = response?.StatusCode,
				ResponseReasonPhrase = response?.ReasonPhrase,
				ResponseContent = response?.Content?.ReadAsStringAsync()?.Result,
				ObjectKeys = objectKeys,
				Url = url,
			};
			return Record(context, Id, ItemClass, session, data);
		}

    /// <summary>
    /// Synchronous counterpart of the url-and-error RecordAsync, with the same externalError
    /// default of false.
    /// </summary>
    public static HistoryEvent Record(DataContext context, string title, string url, string[] objectKeys, string error, IExternalSessionDescriptor session, bool externalError = false)
    {
    	var data = new Data
    	{
    		Title = title,
    		ObjectKeys = objectKeys,
    		Url = url,
    		Error = error,
    		IsExternalError = externalError
    	};
    	return Record(context, Id, ItemClass, session, data);
    }

    /// <summary>
    /// Synchronous counterpart of the error-only overload; like FastRecordAsync, it hands no event
    /// back.
    /// </summary>
    public static void Record(DataContext context, string title, string error, IExternalSessionDescriptor session)
    {
    	var data = new Data
    	{
    		Title = title,
    		Error = error,
    	};
    	FastRecord(context, Id, ItemClass, session, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return (data?.IsExternalError == true ? "External error" : "Error") + " on Http notification sending.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // A non-blank Error takes precedence, so the status and response lines are never shown for
        // such an entry, even if response fields were stored.
        if (!string.IsNullOrWhiteSpace(data.Error))
        {
            var str =
                $"Notification sending error! {(data.IsExternalError ? "\nCheck the availability and health of the receiving HTTP server" : "\n")}\nError: {data.Error}";
            // The endpoint and variables lines depend only on Url. A null ObjectKeys prints as an
            // empty list through the ?? [] fallback.
            if (!string.IsNullOrWhiteSpace(data.Url))
            {
                str += $"\nEndpointUrl: {data.Url}\nVariables: {string.Join(", ", data.ObjectKeys ?? [])}";
            }

            return str;
        }

        // This is the response path. Example: ResponseStatusCode NotFound gives "Status: NotFound
        // (404)". When no status was stored, nothing follows "Status:".
        return
            $"Notification sending error! {(data.IsExternalError ? "\nCheck the availability and health of the receiving HTTP server" : "\n")}\nStatus: {data.ResponseStatusCode} {(data.ResponseStatusCode.HasValue ? $"({(int)data.ResponseStatusCode.Value})" : "")}\nResponse Message: {data.ResponseReasonPhrase}\nResponse content: {data.ResponseContent}\nEndpointUrl: {data.Url}\nVariables: {string.Join(", ", data.ObjectKeys ?? [])}";
    }

    public class Data
    {
        public required string Title { get; set; }
        public string? ResponseReasonPhrase { get; set; }
        public HttpStatusCode? ResponseStatusCode { get; set; }
        public string[]? ObjectKeys { get; set; }
        public string? ResponseContent { get; set; }
        public string? Url { get; set; }
        public string? Error { get; set; }
        public bool IsExternalError { get; set; }
    }
}
