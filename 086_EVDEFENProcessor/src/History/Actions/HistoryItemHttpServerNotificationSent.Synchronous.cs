/*
 * Records and renders a Scheme-class history event for an HTTP notification that was sent
 * successfully. Record puts the title, URL, object keys, response body and status code into a Data
 * payload and passes it to FastRecord together with the caller's external session. ShowTitle puts
 * the stored title before a success message, and ShowDetails lists the endpoint, the variables,
 * the response and the code.
 */
using System.Net;
using System.Net.Http;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions
{
   public class HistoryItemHttpServerNotificationSent : HistoryItemBase
   {
      public const int Id = 5010;
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Scheme;

      /// <summary>
      /// The DoNotSendSessionDescriptor indicator is passed to the base even though Record forwards
      /// a session to FastRecord.
      /// </summary>
      public HistoryItemHttpServerNotificationSent() : base(Id, ItemClass, SpecialIndicatorEnum.DoNotSendSessionDescriptor) { }

      /// <summary>
      /// httpStatusCode is not nullable here, so every event this method records carries a status,
      /// even though the payload property allows null.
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
         var historyItemData = GetData<Data>(historyEvent);
         // Without a payload the success message is shown alone; otherwise it is prefixed with the
         // stored title and a colon.
         return historyItemData == null ? "Http notification successfully sent." : historyItemData.Title + ": Http notification successfully sent.";
      }

      public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         if (historyItemData == null) return null;

         // The cast to object lets both branches of the conditional share one type: a stored OK
         // prints "HTTP code: OK", and a null status prints an empty value.
         return $"Response: Successfully received\nEndpointUrl: {historyItemData.Url}\nVariables: {string.Join(", ", historyItemData.ObjectKeys)}\nResponse content: {historyItemData.ResponseString}\nHTTP code: {(historyItemData.HttpStatusCode != null ? (object)historyItemData.HttpStatusCode.Value : "")}\n";
      }

      /* The entity this history item. When you change it you should create a new one. */
      public class Data
      {
         public required string Title { get; set; }
         public required string[] ObjectKeys { get; set; }
         public required string ResponseString { get; set; }
         public required string Url { get; set; }
         /// <summary>
         /// Nullable, so payloads without a code can still be read; ShowDetails prints nothing
         /// after the label in that case.
         /// </summary>
         public HttpStatusCode? HttpStatusCode { get; set; }
      }
   }
}
