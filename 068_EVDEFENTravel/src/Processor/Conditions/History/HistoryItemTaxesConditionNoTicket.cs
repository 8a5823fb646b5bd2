/*
 * Records an Error-level history entry when a tax condition on a ticket could not find full ticket
 * information for the given ticket number. Record/RecordAsync store the ticket number and
 * condition id and attach context.LastGdsSessionDescriptor. ShowTitle reports the ticket number.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {
   using BrivoLio;
   using BrivoLio.History;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Processor.WF;
   using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

   /// <summary>
   /// History item class for "condition" action.
   /// </summary>
   public class HistoryItemTaxesConditionNoTicket : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X5342_TaxesConditionNoTicket;

      /// <summary>
      /// Error class, unlike the Warning used when a found ticket has no taxes.
      /// </summary>
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


      public class Data: DataBase {

         public string TicketNo { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemTaxesConditionNoTicket()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record that no full ticket info was found.
      /// </summary>
      public static void Record(DataContext context, TicketCondition condition, string ticketNo) {
         // ticketNo is stored as passed; nothing checks it for null or empty.
         Data data = new Data {
            TicketNo = ticketNo,
            ConditionId = condition.Id
         };

         // Attaches the last GDS session descriptor from the context, where other condition items
         // here pass null.
         FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
      }

      /// <summary>
      /// Keep the payload and descriptor the same as the synchronous Record.
      /// </summary>
      public static async Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, CancellationToken ct) {
         Data data = new Data {
            TicketNo = ticketNo,
            ConditionId = condition.Id
         };

         await FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // Concatenating a null TicketNo or a missing payload yields an empty string, giving "No
         // full ticket info for ."
         return "No full ticket info for " + data?.TicketNo + ".";
      }

      #endregion // NEW


   }

}
