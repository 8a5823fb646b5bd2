/*
 * Records an Info entry, Id 5010, for an HTTP notification that was sent successfully. It stores
 * the title, url, object keys, response text and status code along with the external session, and
 * passes HasHttpCall to the base. RecordAsync and the synchronous Record store identical Data, and
 * ShowTitle and ShowDetails turn that Data back into text.
 */
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemHttpServerNotificationSent : HistoryItemBase
{
    /// <summary>
    /// Public so code outside the class can refer to this entry type by number.
    /// </summary>
    public const int Id = 5010;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHttpServerNotificationSent()
        : base(Id, ItemClass, specialIndicator: SpecialIndicatorEnum.HasHttpCall)
    {
    }

    /// <summary>
    /// The status code arrives as a non-nullable value but is kept in a nullable property, so
    /// ShowDetails has to handle the case where it is absent.
    /// </summary>
    public static Task RecordAsync(DataContext context, string title, string url, string[] objectKeys,
        string responseString,
        HttpStatusCode httpStatusCode, IExternalSessionDescriptor? session, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title,
            ObjectKeys = objectKeys,
            ResponseString = responseString,
            Url = url,
            HttpStatusCode = httpStatusCode
        };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    /// <summary>
    /// Synchronous variant. It returns nothing and sends the same fields through FastRecord.
    /// </summary>
    public static void Record(DataContext context, string title, string url, string[] objectKeys, string responseString, HttpStatusCode httpStatusCode, IExternalSessionDescriptor session)
    {
       var data = new Data
       {
          Title = title,
          ObjectKeys = objectKeys,
          ResponseString = responseString,
          Url = url,
          HttpStatusCode = httpStatusCode
       };
       FastRecord(context, Id, ItemClass, session, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Without data, the title drops the "Title: " prefix and shows only the fixed sentence.
        return data == null ? "Http notification successfully sent." : $"{data.Title}: Http notification successfully sent.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        return
            $"Response: Successfully received\nEndpointUrl: {data.Url}\nVariables: {string.Join(", ", data.ObjectKeys)}\nResponse content: {data.ResponseString}\nHTTP code: {(data.HttpStatusCode.HasValue ? (object)data.HttpStatusCode.Value : "")}\n";
    }

    public class Data
    {
        public required string Title { get; set; }
        public required string[] ObjectKeys { get; set; }
        public required string ResponseString { get; set; }
        public required string Url { get; set; }
        public HttpStatusCode? HttpStatusCode { get; set; }
    }
}
