/*
 * Records and shows a debug history entry for one check of a codeshare condition. Record and
 * RecordAsync build the same Data payload from the condition and three segment lists: all tested
 * segments, those that met the filter and those found to be codeshare. They pass it to the fast
 * recorder under this class's id and item class. ShowTitle, ShowDetails and ShowHtmlDetails later
 * read that payload back from a history event and turn it into a one-line title, a plain-text
 * account or an HTML account. The two detail views print the same sentences in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCodeshareConditionSegments : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        /// <summary>
        /// Payload stored with each event and read back by the Show methods. Keys differ by
        /// serializer for some members: Newtonsoft writes "Result", "CheckType" and "HasCodes",
        /// while System.Text.Json writes "R", "T" and "C". Renaming a key leaves entries already
        /// stored under the old key without a value for that property.
        /// </summary>
        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            /// <summary>
            /// Under Newtonsoft, false is left out when written, and reading it back gives false
            /// again.
            /// </summary>
            [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
            public bool FromFuture { get; set; }

            [JsonPropertyName("A"), JsonProperty("A")]
            public EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer AllSegments { get; set; }

            /// <summary>
            /// Null when no segment met the filter, and then left out of the Newtonsoft output.
            /// </summary>
            [JsonPropertyName("F"), JsonProperty("F", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer? FilteredSegments { get; set; }

            [JsonPropertyName("R")]
            public bool Result { get; set; }

            [JsonPropertyName("T")]
            public CheckOptionEnum CheckType { get; set; }

            [JsonPropertyName("C")]
            public bool HasCodes { get; set; }

            /// <summary>
            /// Null when no codeshare segment was found; ShowDetails then skips that heading.
            /// </summary>
            [JsonPropertyName("CS"), JsonProperty("CS", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer? CodeshareSegments { get; set; }
        }
        /// <summary>
        /// Passed both to the base constructor and to every recording call, so stored events
        /// resolve back to this class.
        /// </summary>
        private const int Id = 7136;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;
        public HistoryItemCodeshareConditionSegments() : base(Id, ItemClass) { }
        /// <summary>
        /// The title is stored only when the condition can't be found in the scheme, cut to 75
        /// characters; otherwise the display side takes it from the scheme. HasCodes is true when
        /// either the marketing or the operating code list has an entry, and a null list counts as
        /// none. Empty filtered or codeshare lists are stored as null.
        /// </summary>
        public static void Record(BrivoLio.DataContext context, CodeshareCondition condition, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment[] segments, bool onlyFutureSegments, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment[] filtered, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment[] codeshareSegments, bool result)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null, new Data { ConditionId = condition.Id, Title = EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.CanFindConditionInScheme(context, condition.Id) ? (string?)null : condition.DisplayName.Truncate(75, true), FromFuture = onlyFutureSegments, CheckType = condition.CheckOption, AllSegments = EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer.Create((IEnumerable<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>)segments, false, false), FilteredSegments = (filtered == null || filtered.Length == 0 ? (EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer?)null : EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer.Create((IEnumerable<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>)filtered, false, false)), HasCodes = condition.MarketingCarrierCodes?.Length > 0 || condition.OperatingCarrierCodes?.Length > 0, Result = result, CodeshareSegments = !(codeshareSegments == null || codeshareSegments.Length == 0) ? EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer.Create((IEnumerable<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>)codeshareSegments, false, false) : null });
        }
        /// <summary>
        /// Builds exactly the payload Record builds, so a change to one has to be made in both.
        /// </summary>
        public static System.Threading.Tasks.Task RecordAsync(BrivoLio.DataContext context, CodeshareCondition condition, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment[] segments, bool onlyFutureSegments, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment[] filtered, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment[] codeshareSegments, bool result, System.Threading.CancellationToken ct)
        {
            return EVDEFEN.Processor.History.HistoryItemBase.FastRecordAsync(context, Id, ItemClass, null, new Data { ConditionId = condition.Id, Title = EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.CanFindConditionInScheme(context, condition.Id) ? (string?)null : condition.DisplayName.Truncate(75, true), FromFuture = onlyFutureSegments, CheckType = condition.CheckOption, AllSegments = EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer.Create((IEnumerable<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>)segments, false, false), FilteredSegments = (filtered == null || filtered.Length == 0 ? (EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer?)null : EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer.Create((IEnumerable<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>)filtered, false, false)), HasCodes = condition.MarketingCarrierCodes?.Length > 0 || condition.OperatingCarrierCodes?.Length > 0, Result = result, CodeshareSegments = !(codeshareSegments == null || codeshareSegments.Length == 0) ? EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer.Create((IEnumerable<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>)codeshareSegments, false, false) : null }, ct);
        }
        /// <summary>
        /// With no readable payload, the title is the fixed text "Codeshare check."
        /// </summary>
        public override string? ShowTitle(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCodeshareConditionSegments.Data>(historyEvent);
            if (data == null)
                return "Codeshare check.";

            var scheme = historyEvent.GetScheme(context);
            // The title from the scheme or the stored name is limited to 50 characters. A passed
            // check reads, for example, "<title>: Positive test result."
            return data.Result ? data.GetTitle(scheme, 50) + ": Positive test result." : data.GetTitle(scheme, 50) + ": Negative test result.";
        }
        /// <summary>
        /// Builds plain text in four parts: a sentence for the check type, the tested segments,
        /// then the codeshare segments and the filtered segments when present.
        /// </summary>
        public override string? ShowDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCodeshareConditionSegments.Data>(historyEvent);
            if (data == null)
                return (string?)null;
            var s = new StringBuilder();
            // A CheckOptionEnum value without a case here throws, so a new value needs a case in
            // both detail methods.
            switch (data.CheckType)
            {
                case EVDEFEN.Travel.Processor.Conditions.CheckOptionEnum.AnyFlightSegment:
                    s.Append("To fulfill the condition, any codeshare segment");
                    // With carrier codes set, the qualifier is inserted. For example: "To fulfill
                    // the condition, any codeshare segment that meets the conditions is required."
                    if (data.HasCodes)
                        s.Append(" that meets the conditions");
                    s.AppendLine(" is required.");
                    break;
                case EVDEFEN.Travel.Processor.Conditions.CheckOptionEnum.AllFlightSegments:
                    s.Append("To fulfill the condition, all flight segments should be codeshare segments");
                    if (data.HasCodes)
                        s.Append(" that meet the conditions");
                    s.AppendLine(".");
                    break;
                case EVDEFEN.Travel.Processor.Conditions.CheckOptionEnum.AllCodeShareSegments:
                    s.AppendLine("To meet the condition, there must be codeshare segments that all meet the conditions.");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // The heading shows whether only segments departing in the future were checked.
            s.AppendLine(data.FromFuture ? "Only segments with future departures were checked:" : "The following segments were tested:");
            data.AllSegments.Print(s, 1, false);
            EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer? codeshareSegments = data.CodeshareSegments;
            if (codeshareSegments != null && codeshareSegments.Count > 0)
            {
                // The wording follows the count: one segment gives "segment is", more give
                // "segments are".
                s.AppendLine(codeshareSegments.Count == 1 ? "The following segment is codeshare segment:" : "The following segments are codeshare segments:");
                data.CodeshareSegments.Print(s, 1, false);
            }
            // Null whenever Record got no filtered segments, so the heading appears only if at
            // least one segment met the conditions.
            if (data.FilteredSegments != null)
            {
                s.AppendLine("The following segments met the conditions:");
                data.FilteredSegments.Print(s, 1, false);
            }
            return s.ToString();
        }
        /// <summary>
        /// HTML twin of ShowDetails: same texts and order, each wrapped in a paragraph, and the
        /// lists printed with the last Print argument true instead of false.
        /// </summary>
        public override string? ShowHtmlDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCodeshareConditionSegments.Data>(historyEvent);
            if (data == null)
                return (string?)null;
            var s = new StringBuilder();
            switch (data.CheckType)
            {
                case EVDEFEN.Travel.Processor.Conditions.CheckOptionEnum.AnyFlightSegment:
                    // ParagraphStart returns the builder it opened on. The qualifier must be
                    // appended before ParagraphEnd so it lands inside the same paragraph.
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.ParagraphStart(s, 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal).Append("To fulfill the condition, any codeshare segment");
                    if (data.HasCodes)
                        s.Append(" that meets the conditions");
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.ParagraphEnd(s.Append(" is required."));
                    break;
                case EVDEFEN.Travel.Processor.Conditions.CheckOptionEnum.AllFlightSegments:
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.ParagraphStart(s, 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal).Append("To fulfill the condition, all flight segments should be codeshare segments");
                    if (data.HasCodes)
                        s.Append(" that meet the conditions");
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.ParagraphEnd(s.Append("."));
                    break;
                case EVDEFEN.Travel.Processor.Conditions.CheckOptionEnum.AllCodeShareSegments:
                    // This case has no qualifier, so one Paragraph call writes the whole sentence.
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, "To meet the condition, there must be codeshare segments that all meet the conditions.", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
                    break;
                default:
                    // Same rule as in ShowDetails: an unhandled check type throws.
                    throw new ArgumentOutOfRangeException();
            }
            BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, data.FromFuture ? "Only segments with future departures were checked:" : "The following segments were tested:", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
            data.AllSegments.Print(s, 1, true);
            EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer? codeshareSegments = data.CodeshareSegments;
            // A payload with no codeshare segments stores null, and an empty list is also skipped
            // here.
            if (codeshareSegments != null && codeshareSegments.Count > 0)
            {
                BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, codeshareSegments.Count == 1 ? "The following segment is codeshare segment:" : "The following segments are codeshare segments:", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
                data.CodeshareSegments.Print(s, 1, true);
            }
            if (data.FilteredSegments != null)
            {
                BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, "The following segments met the conditions:", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
                data.FilteredSegments.Print(s, 1, true);
            }
            return s.ToString();
        }
    }
}
