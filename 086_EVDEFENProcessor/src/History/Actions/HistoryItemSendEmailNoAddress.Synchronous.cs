/*
 * Records and renders an Error-class history event for an email template that gives no To address.
 * Record stores the title and the template's ID and name and returns the HistoryEvent from Record,
 * with no session. OnGetShortError gives a fixed short text, and ShowDetails names the template.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Processor.History.Actions
{
   public class HistoryItemSendEmailNoAddress : HistoryItemBase
   {
      private const int Id = 5017;
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

      public HistoryItemSendEmailNoAddress() : base(Id, ItemClass) { }

      /// <summary>
      /// Returns the created HistoryEvent, unlike the FastRecord-based items, so the caller can
      /// keep a reference to it.
      /// </summary>
      public static HistoryEvent Record(DataContext context, string title, EmailTemplate template)
      {
         var data = new Data
         {
            Title = title,
            TemplateId = template.Id,
            TemplateName = template.Name,
         };
         return Record(context, Id, ItemClass, null, data);
      }

      /// <summary>
      /// Fixed short text for this event type, whatever the payload holds.
      /// </summary>
      protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
      {
         return "No TO email";
      }

      public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         return historyItemData?.Title + ": Cannot determine 'To' e-mail address.";
      }

      public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         if (historyItemData == null) return null;

         // Example: template "Welcome" with ID "T1" gives "E-mail template 'Welcome' [T1] does not
         // contain the address 'To'."
         return $"E-mail template '{historyItemData.TemplateName}' [{historyItemData.TemplateId}] does not contain the address 'To'.";
      }

      /* The entity this history item. When you change it you should create a new one. */
      public class Data
      {
         public required string Title { get; set; }
         public required string TemplateId { get; set; }
         public string TemplateName { get; set; }
      }
   }
}
