/*
 * Records and renders an ExternalHttp-class history event for a failed Bearer authorization on an
 * HTTP notification. RecordAsync puts the endpoint URL, the response status code and the response
 * body into a Data payload and returns the Task from FastRecordAsync, passing the logged HTTP
 * session. ShowTitle is fixed text, and ShowDetails lists the stored payload fields.
 */
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using LoggedHttp;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions
{
   public class HistoryItemHttpServerNotificationBearerProblem : HistoryItemBase
   {
      public const int Id = 5177;
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ExternalHttp;

      /// <summary>
      /// The DoNotSendSessionDescriptor indicator is passed to the base together with the type
      /// number and class.
      /// </summary>
      public HistoryItemHttpServerNotificationBearerProblem() : base(Id, ItemClass, SpecialIndicatorEnum.DoNotSendSessionDescriptor) { }

      public static Task RecordAsync(DataContext context, LoggedHttpSession httpSession, string url, HttpStatusCode responseStatusCode, string responseStr, CancellationToken ct)
      {
         var data = new Data
         {
            Url = url,
            ResponseStatusCode = responseStatusCode,
            Response = responseStr
         };
         // Returns the Task without awaiting it, so callers must await the result to observe when
         // recording has finished and any failure it raises.
         return FastRecordAsync(context, Id, ItemClass, httpSession, data, ct);
      }

      public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
      {
         // The title does not depend on the payload, so it is shown even when no data can be read.
         return "Problem with HTTP notification Bearer authorization.";
      }

      public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         if (historyItemData == null) return null;

         // Example: a 401 response prints "Status: Unauthorized", because the enum is formatted by
         // its name and not its number.
         return $"EndpointUrl: {historyItemData.Url}\nStatus: {historyItemData.ResponseStatusCode}\nResponse: {historyItemData.Response}";
      }

      /* The entity this history item. When you change it you should create a new one. */
      public class Data
      {
         public required string Url { get; set; }
         public string Response { get; set; }
         public HttpStatusCode ResponseStatusCode { get; set; }
      }
   }
}
