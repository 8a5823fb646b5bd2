/*
 * Writes and renders a history entry listing the schedule changes that a schedule-change condition
 * passed on to later conditions. There are two pairs of Record/RecordAsync overloads, one for
 * ScheduleChangeConditionEx and one for ScheduleChangeTicketCondition. All four store the
 * condition id and the change array in a Data payload under the same Id and Info class. ShowTitle
 * always returns a fixed heading. ShowDetails reads the payload back and prints unresolved changes
 * before resolved ones.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {
   using System.Linq;
   using System.Text;

   using BrivoLio;
   using BrivoLio.History;
   using BelbeRix;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Processor.WF;
   using EVDEFEN.Travel.DataFabric.Gds;
   using EVDEFEN.Travel.Processor.Actions.History;
   using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

   /// <summary>
   /// History item class for selecting schedule changes for verification.
   /// </summary>
   public class HistoryItemScheduleChangeConditionToCheckEx : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X7032_GdsScheduleChangeConditionToCheck;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


      /// <summary>
      /// Payload serialized into the history event; GetData&lt;Data&gt; in ShowDetails reads it
      /// back.
      /// </summary>
      public class Data: DataBase {

         /// <summary>
         /// Schedule changes for option selected by user and passed to later conditions.
         /// </summary>
         public GdsScheduleChangeEx[] ScheduleChanges { get; set; }

      }



      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemScheduleChangeConditionToCheckEx()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record option selected by user and passed to later conditions
      /// </summary>
      public static void Record(DataContext context, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges) {
         // Passes null in the slot where the taxes history items pass
         // context.LastGdsSessionDescriptor; the array is stored as given, without filtering or
         // sorting.
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges
         });
      }

      /// <summary>
      /// Builds the same Data as the synchronous overload, so a field added to one must be added to
      /// all four Record methods.
      /// </summary>
      public static async Task RecordAsync(DataContext context, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges
         }, ct);
      }

      /// <summary>
      /// Record option selected by user and passed to later conditions
      /// </summary>
      public static void Record(DataContext context, ScheduleChangeTicketCondition condition, GdsScheduleChangeEx[] scheduleChanges) {
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges
         });
      }

      public static async Task RecordAsync(DataContext context, ScheduleChangeTicketCondition condition, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges
         }, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         return "Schedule changes selected to check:";
      }

      /// <inheritdoc />
      public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();

         // A missing payload, a null array and an empty array all give null, so the event shows
         // only its title.
         if ((data?.ScheduleChanges?.Length ?? 0) == 0) {
            return null;
         }

         var result = new StringBuilder();
         // Active changes are listed first, ordered by their new departure time in UTC as computed
         // with the current context.
         var changes = data.ScheduleChanges.Where(x => x.IsActive).OrderBy(x => x.GetNewDepartureTimeUtc(context)).ToArray();

         if (changes.Length > 0) {
            result.AppendLine("Unresolved schedule changes:");

            foreach (var change in changes) {
               result.AppendLine(change.ToHumanString(true));
            }
         }

         // The second pass takes the complement, so every stored change appears exactly once. For
         // example, two active changes and one inactive give two lines under the unresolved
         // heading and one under the resolved heading. A heading is written only when its group is
         // non-empty.
         changes = data.ScheduleChanges.Where(x => !x.IsActive).OrderBy(x => x.GetNewDepartureTimeUtc(context)).ToArray();
         if (changes.Length > 0) {
            result.AppendLine("Resolved (historical) schedule changes:");

            foreach (var change in changes) {
               result.AppendLine(change.ToHumanString(true));
            }
         }

         return result.ToString();
      }

      #endregion // NEW

   }

}
