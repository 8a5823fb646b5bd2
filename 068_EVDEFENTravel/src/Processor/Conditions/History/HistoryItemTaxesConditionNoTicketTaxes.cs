/*
 * Records a Warning-level history entry for a ticket that was found but carries no tax information
 * during a tax condition check. Record/RecordAsync store the ticket number with the condition id
 * and attach context.LastGdsSessionDescriptor. ShowTitle names the ticket.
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
   public class HistoryItemTaxesConditionNoTicketTaxes : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X5340_TaxesConditionNoTicketTaxes;

      /// <summary>
      /// Warning, a lower severity than the Error logged when the ticket info itself is missing.
      /// </summary>
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;


      public class Data: DataBase {

         public string TicketNo { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemTaxesConditionNoTicketTaxes()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record that the ticket has no tax information.
      /// </summary>
      public static void Record(DataContext context, TicketCondition condition, string ticketNo) {
         // The ticket number is stored exactly as the caller passes it.
         Data data = new Data {
            TicketNo = ticketNo,
            ConditionId = condition.Id
         };

         // Passes the context's last GDS session descriptor along with the payload.
         FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
      }

      /// <summary>
      /// Same payload and descriptor as the synchronous Record.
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
         // With no payload or ticket number, null concatenation leaves a blank, giving "Ticket
         // has no tax information."
         return "Ticket " + data?.TicketNo + " has no tax information.";
      }

      #endregion // NEW


   }

}
