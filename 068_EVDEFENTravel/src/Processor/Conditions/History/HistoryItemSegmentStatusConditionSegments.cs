/*
 * Records and renders the segments that a segment status condition tested and whether it returned
 * a positive or negative result. Record/RecordAsync store all segments and the filtered subset
 * through FlightSegmentVisualizer, plus the OnlyFutureSegments flag and the result. A Title is
 * stored only when the condition cannot be found in the scheme. When rendering, an event whose
 * payload carries the obsolete Segments string array is shown as plain lines. Otherwise the
 * visualizers print the tested segments and, when present, the ones that met the conditions.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {

   using System;
   using System.ComponentModel;
   using System.Linq;
   using System.Text;
   using System.Text.Json.Serialization;

   using Newtonsoft.Json;

   using BrivoLio;
   using BrivoLio.History;
   using BelbeRix;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Processor.WF;
   using EVDEFEN.Travel.DataFabric.Gds;
   using EVDEFEN.Travel.Processor.Actions.History;

   /// <summary>
   /// History item class for "condition" action.
   /// </summary>
   public class HistoryItemSegmentStatusConditionSegments : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X7065_SegmentStatusConditionSegments;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;


      /// <summary>
      /// The JSON attributes give AllSegments, FilteredSegments and Result the short names "A", "F"
      /// and "R". DefaultValueHandling.Ignore keeps Newtonsoft from writing a false
      /// OnlyFutureSegments or a null FilteredSegments.
      /// </summary>
      public class Data: DataBase {

         /// <summary>
         /// Indicates whether only future segments should be processed by step.
         /// </summary>
         [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
         public bool OnlyFutureSegments { get; set; }

         /// <summary>
         /// Segments.
         /// </summary>
         [Obsolete("Use AllSegments and FilteredSegments")]
         public string[] Segments { get; set; }

         /// <summary>
         /// Segments.
         /// </summary>
         [JsonPropertyName("A")]
         [JsonProperty("A")]
         public FlightSegmentVisualizer AllSegments { get; set; }

         /// <summary>
         /// Segments.
         /// </summary>
         [JsonPropertyName("F")]
         [JsonProperty("F", DefaultValueHandling = DefaultValueHandling.Ignore)]
         public FlightSegmentVisualizer FilteredSegments { get; set; }

         /// <summary>
         /// Whether a positive or negative result was returned.
         /// </summary>
         [JsonPropertyName("R")]
         public bool Result { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemSegmentStatusConditionSegments()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record summary of segments processed by step
      /// </summary>
      public static void Record(DataContext context, SegmentStatusCondition condition, IFlightSegment[] segments, bool onlyFutureSegments, IFlightSegment[] filtered, bool result) {
         // The display name is stored, cut to 75 characters, only when CanFindConditionInScheme
         // fails. An empty or null filtered array is stored as null, so ShowDetails skips the "met
         // the conditions" block.
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            OnlyFutureSegments = onlyFutureSegments,
            AllSegments = FlightSegmentVisualizer.Create(segments, false),
            FilteredSegments = filtered == null || filtered.Length == 0 ? null : FlightSegmentVisualizer.Create(filtered, false),
            Result = result
         });
      }

      /// <summary>
      /// Mirrors the synchronous Record; keep both payloads the same.
      /// </summary>
      public static async Task RecordAsync(DataContext context, SegmentStatusCondition condition, IFlightSegment[] segments, bool onlyFutureSegments, IFlightSegment[] filtered, bool result, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            OnlyFutureSegments = onlyFutureSegments,
            AllSegments = FlightSegmentVisualizer.Create(segments, false),
            FilteredSegments = filtered == null || filtered.Length == 0 ? null : FlightSegmentVisualizer.Create(filtered, false),
            Result = result
         }, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         Data data = historyEvent.GetData<Data>();
         // Without a payload there is no title or result to show, so a generic heading is
         // returned.
         if (data == null) {
            return "Segment status check.";
         }
         // Events whose payload holds the Segments array get the list-style headings and never
         // reach the result wording below.
         if (data.Segments != null) {
            return data.OnlyFutureSegments
               ? "Segments for checking with departure in the future:"
               : "Segments for checking:";
         }

         // The scheme is looked up from the event so GetTitle can resolve the condition name, with
         // 50 passed as its limit. For example, Result true gives "<title>: Positive test result."
         Scheme scheme = historyEvent.GetScheme(context);
         return data.Result
            ? data.GetTitle(scheme, 50) + ": Positive test result."
            : data.GetTitle(scheme, 50) + ": Negative test result.";
      }

      /// <inheritdoc />
      public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
         Data data = historyEvent.GetData<Data>();

         if (data == null) {
            return null;
         }
         // Segments takes priority, with one line per stored string; an empty array falls through
         // to the visualizer output.
         if (data.Segments?.Length > 0) {
            return string.Join(Environment.NewLine, data.Segments);
         }

         var result = new StringBuilder();
         result.AppendLine("The following segments were tested:");

         // The future-only note is printed before the segment list so the reader knows the list
         // was restricted.
         if (data.OnlyFutureSegments) {
            result.AppendLine("Only segments with future departures were checked.");
         }
         data.AllSegments.Print(result);

         // FilteredSegments is null when nothing passed the filter, so this block appears only
         // when some segments matched.
         if (data.FilteredSegments != null) {
            result.AppendLine("The following segments met the conditions:");
            data.FilteredSegments.Print(result);
         }

         return result.ToString();
      }

      #endregion // NEW

   }

}
