/*
 * Records and renders a Scheme-class history event saying that email creation was rejected because
 * the mail had already been sent, storing only a title through FastRecord with no session.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions
{
   public class HistoryItemSendEmailAlreadySent : HistoryItemBase
   {
      private const int Id = 5016;
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Scheme;

      public HistoryItemSendEmailAlreadySent() : base(Id, ItemClass) { }

      public static void Record(DataContext context, string title)
      {
         var data = new Data
         {
            Title = title,
         };
         FastRecord(context, Id, ItemClass, null, data);
      }

      public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         // No ShowDetails override is given here; without a payload the title begins directly with
         // ": Email creation".
         return historyItemData?.Title + ": Email creation has been rejected because the mail has already been sent.";
      }

      /* The entity this history item. When you change it you should create a new one. */
      public class Data
      {
         public required string Title { get; set; }
      }
   }
}
