/*
 * Records the outcome of a tax code check on a ticket. Record/RecordAsync take a GdsTicket and
 * store its display number, the code that was found (or null) and every tax code on the ticket.
 * ShowTitle reports whether a code was found, using a null FoundTaxCode to mean not found.
 * ShowDetails lists all of the ticket's tax codes.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {
   using System.Linq;

   using BrivoLio;
   using BrivoLio.History;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Processor.WF;
   using EVDEFEN.Travel.DataFabric;
   using EVDEFEN.Travel.DataFabric.Gds;
   using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

   /// <summary>
   /// History item class for "condition" action.
   /// </summary>
   public class HistoryItemTaxesConditionResult : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X5341_TaxesConditionResult;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


      public class Data: DataBase {

         /// <summary>
         /// Ticket number.
         /// </summary>
         public string TicketNo { get; set; }


         /// <summary>
         /// Null means the check found none of the codes it looked for; ShowTitle chooses its
         /// wording on this.
         /// </summary>
         public string FoundTaxCode { get; set; }

         /// <summary>
         /// Every tax code on the ticket, in the ticket's order, kept for ShowDetails.
         /// </summary>
         public string[] TktTaxes { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemTaxesConditionResult()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record the result of the tax code check for the ticket.
      /// </summary>
      public static void Record(DataContext context, TicketCondition condition, GdsTicket tkt, string foundTaxCode) {
         // tkt.Taxes must be non-null, since Select throws on a null source; a ticket with no
         // taxes stores an empty array.
         Data data = new Data {
            ConditionId = condition.Id,
            TicketNo = tkt.DisplayTicketNo,
            FoundTaxCode = foundTaxCode,
            TktTaxes = tkt.Taxes.Select(x => x.TaxCode).ToArray(),
         };

         // Like the other taxes items, this attaches the context's last GDS session descriptor.
         FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
      }

      public static async Task RecordAsync(DataContext context, TicketCondition condition, GdsTicket tkt, string foundTaxCode, CancellationToken ct) {
         // Keep in step with the synchronous Record.
         Data data = new Data {
            ConditionId = condition.Id,
            TicketNo = tkt.DisplayTicketNo,
            FoundTaxCode = foundTaxCode,
            TktTaxes = tkt.Taxes.Select(x => x.TaxCode).ToArray(),
         };

         await FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // A missing payload also lands here, giving a title with an empty ticket number.
         if (data?.FoundTaxCode == null) {
            return "Ticket " + data?.TicketNo + " does not contain the tax code we are looking for.";
         }
         return $"Ticket {data?.TicketNo} contains the tax code {data.FoundTaxCode}.";
      }

      /// <inheritdoc />
      public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
         // Details are omitted only when TktTaxes is null. An empty array still prints the
         // sentence, with nothing after the colon.
         var data = historyEvent.GetData<Data>();
         if (data?.TktTaxes == null) {
            return null;
         }

         // For example, TktTaxes {"AA", "BB"} gives "...contains the following tax codes: AA, BB".
         return "Ticket " + data?.TicketNo + " contains the following tax codes: " + string.Join(", ", data.TktTaxes);
      }

      #endregion // NEW


   }

}
