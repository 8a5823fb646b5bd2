/*
 * Records a Debug-level history entry saying that a segment status condition had no segments to
 * check and therefore returned a negative result. The condition's OnlyFutureSegments flag is
 * stored so the title can say whether the lack was among future-departure segments only.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {
   using BrivoLio;
   using BrivoLio.History;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Processor.WF;

   /// <summary>
   /// History item class for notes passed by "condition" action.
   /// </summary>
   public class HistoryItemSegmentStatusConditionNoSegments : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X7064_SegmentStatusConditionNoSegments;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;


      public class Data: DataBase {

         /// <summary>
         /// Indicates whether only future segments should be processed by step.
         /// </summary>
         public bool OnlyFutureSegments { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemSegmentStatusConditionNoSegments()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record decision returned by condition handler
      /// </summary>
      public static void Record(DataContext context, SegmentStatusCondition condition) {
         // Copies OnlyFutureSegments from the condition itself, unlike the segments history item,
         // which takes the flag as a separate argument.
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            OnlyFutureSegments = condition.OnlyFutureSegments
         });
      }

      /// <summary>
      /// Keep the payload identical to the synchronous Record.
      /// </summary>
      public static async Task RecordAsync(DataContext context, SegmentStatusCondition condition, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            OnlyFutureSegments = condition.OnlyFutureSegments
         }, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // Comparing with true means a missing payload falls back to the general wording without
         // the future-departure qualifier.
         return data?.OnlyFutureSegments == true
            ? "There are no segments to check with departure in the future. Return negative result."
            : "There are no segments to check. Return negative result.";
      }

      #endregion // NEW

   }

}
