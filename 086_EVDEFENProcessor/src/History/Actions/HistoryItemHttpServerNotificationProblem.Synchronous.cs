/*
 * Records and renders an ExternalHttp-class history event for an HTTP notification that got a
 * response the caller counts as a problem. Record copies the status code and reason phrase from
 * the response, along with the title, URL and object keys, into a Data payload and passes it to
 * FastRecord with no session. ShowTitle puts the stored title before a fixed message, and
 * ShowDetails lists the response details.
 */
using System.Net;
using System.Net.Http;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions
{
   public class HistoryItemHttpServerNotificationProblem : HistoryItemBase
   {
      private const int Id = 5009;
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ExternalHttp;

      public HistoryItemHttpServerNotificationProblem() : base(Id, ItemClass) { }

      /// <summary>
      /// response is read directly, with no null propagation, so the caller must pass an actual
      /// response message.
      /// </summary>
      public static void Record(DataContext context, string title, HttpResponseMessage response, string url, string[] objectKeys)
      {
         var data = new Data
         {
            Title = title,
            ResponseStatusCode = response.StatusCode,
            ResponseReasonPhrase = response.ReasonPhrase,
            ObjectKeys = objectKeys,
            Url = url,
         };
         FastRecord(context, Id, ItemClass, null, data);
      }

      public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         // Without a payload the fixed message is shown alone; with one, for example title "Order
         // sync", it reads "Order sync: Problem on Http notification sending."
         return historyItemData == null ? "Problem on Http notification sending." : historyItemData.Title + ": Problem on Http notification sending.";
      }

      public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         if (historyItemData == null) return null;

         // The status is printed by its enum name, and the object keys are joined with a comma and
         // a space.
         return $"Notification sending error!\nStatus: {historyItemData.ResponseStatusCode}\nResponse Message: {historyItemData.ResponseReasonPhrase}\nEndpointUrl: {historyItemData.Url}\nVariables: {string.Join(", ", historyItemData.ObjectKeys)}";
      }

      /* The entity this history item. When you change it you should create a new one. */
      public class Data
      {
         public required string Title { get; set; }
         public string ResponseReasonPhrase { get; set; }
         public HttpStatusCode ResponseStatusCode { get; set; }
         public required string[] ObjectKeys { get; set; }
         public required string Url { get; set; }
      }
   }
}
