/*
 * Records a Debug-level history entry holding per-segment snapshot data that a segment status
 * condition used. The SnapshotFlightSegment array is stored as passed, and a Title is stored only
 * when the condition is not found in the scheme. ShowTitle builds a heading from the resolved
 * condition title. ShowDetails lists each segment's human-readable form.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {

   using System.ComponentModel;
   using System.Linq;

   using BrivoLio;
   using BrivoLio.History;
   using BelbeRix;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Processor.WF;
   using EVDEFEN.Travel.DataFabric.Gds;

   /// <summary>
   /// History item class for "condition" action.
   /// </summary>
   public class HistoryItemSegmentStatusConditionSnapshotSegments : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X7046_SegmentStatusConditionSnapshotSegments;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;


      public class Data: DataBase {

         /// <summary>
         /// Segments.
         /// </summary>
         public SnapshotFlightSegment[] Segments { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemSegmentStatusConditionSnapshotSegments()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record per-segment snapshot
      /// </summary>
      public static void Record(DataContext context, SegmentStatusCondition condition, SnapshotFlightSegment[] segments) {
         // The display name is kept, truncated to 75 characters, only when
         // CanFindConditionInScheme returns false; otherwise the title is resolved from the scheme
         // at display time.
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Segments = segments
         });
      }

      /// <summary>
      /// Same payload as the synchronous Record.
      /// </summary>
      public static async Task RecordAsync(DataContext context, SegmentStatusCondition condition, SnapshotFlightSegment[] segments, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Segments = segments
         }, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // GetTitle is given 80 here, where the segments history item passes 50. A null payload
         // leaves title null.
         string title = data?.GetTitle(historyEvent.GetScheme(context), 80);

         // With a null title, string interpolation inserts nothing, so the heading ends in an
         // empty pair of quotes.
         return $"Segments data from historical snapshot for \"{title}\".";
      }

      /// <inheritdoc />
      public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
         Data data = historyEvent.GetData<Data>();

         // Lines are joined with "\n" rather than Environment.NewLine. A null or empty array
         // yields null.
         return data?.Segments?.Length > 0
            ? string.Join("\n", data.Segments.Select(x => x.ToHumanString()))
            : null;
      }

      #endregion // NEW

   }

}
